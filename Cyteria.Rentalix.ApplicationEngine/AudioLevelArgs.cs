/*
 * Event data carrying a right and a left audio level, set once by the constructor. Callers should
 * note the right level comes first.
 */
using System;

namespace Cyteria.Rentalix.ApplicationEngine
{
    public class AudioLevelArgs : EventArgs
    {
        public AudioLevelArgs(float rightAudioLevel, float leftAudioLevel)
        {
            RightAudioLevel = rightAudioLevel;
            LeftAudioLevel = leftAudioLevel;
        }

        public float RightAudioLevel
        {
            get;
            private set;
        }

        public float LeftAudioLevel
        {
            get;
            private set;
        }
    }
}
