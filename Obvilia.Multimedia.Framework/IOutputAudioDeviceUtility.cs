/*
 * Lists output devices as pairs of integer id and string.
 */
namespace Obvilia.Multimedia.Framework
{
    using System.Collections.Generic;

    public interface IOutputAudioDeviceUtility
    {
        Dictionary<int, string> GetAudioOutputs();
    }
}
