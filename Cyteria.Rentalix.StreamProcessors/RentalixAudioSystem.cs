using System;
using Un4seen.Bass;

namespace Cyteria.Rentalix.StreamProcessors
{
    /// <summary>
    /// Starts the audio engine on the default output device, at 44.1 kHz.
    /// </summary>
    public static class RentalixAudioSystem
    {
        public static bool Init()
        {
            return Bass.BASS_Init(-1, 44100, BASSInit.BASS_DEVICE_DEFAULT, IntPtr.Zero);
        }
    }
}
