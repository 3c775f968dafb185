/*
 * Lists capture devices by asking the engine about indexes 0, 1, 2 and so on until it declines
 * one, and offers fixed lists of sample sizes, channel counts and rates that do not depend on the
 * device.
 */
using System.Collections.Generic;
using Obvilia.Multimedia.Framework;
using Un4seen.Bass;

namespace Cyteria.Rentalix.StreamProcessors
{
    /// <summary>
    /// The recording devices that the engine knows, and the formats it captures in.
    /// </summary>
    public class BassInputAudioDeviceUtility : IInputAudioDeviceUtility
    {
        public Dictionary<int, string> GetAudioInputs()
        {
            Dictionary<int, string> inputs = new Dictionary<int, string>();
            BASS_DEVICEINFO info = new BASS_DEVICEINFO();
            // The first refused index ends the loop; the one info object is refilled each time and
            // only its name is stored.
            for (int device = 0; Bass.BASS_RecordGetDeviceInfo(device, info); device++)
            {
                inputs[device] = info.name;
            }
            return inputs;
        }

        public List<int> GetAvailableBitsPerSample()
        {
            return new List<int> { 8, 16 };
        }

        public List<int> GetAvailableChannelsNumber()
        {
            return new List<int> { 1, 2 };
        }

        public List<int> GetAvailableSampleRate()
        {
            return new List<int> { 8000, 11025, 22050, 44100, 48000 };
        }
    }
}
