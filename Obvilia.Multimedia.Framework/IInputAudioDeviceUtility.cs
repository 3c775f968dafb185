/*
 * Queries for input devices, keyed by integer id with a string, and for the formats they support.
 */
namespace Obvilia.Multimedia.Framework
{
    using System.Collections.Generic;

    public interface IInputAudioDeviceUtility
    {
        Dictionary<int, string> GetAudioInputs();
        List<int> GetAvailableBitsPerSample();
        List<int> GetAvailableChannelsNumber();
        List<int> GetAvailableSampleRate();
    }
}
