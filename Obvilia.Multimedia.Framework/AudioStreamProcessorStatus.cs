/*
 * States a processor can report: started, paused or stopped.
 */
namespace Obvilia.Multimedia.Framework
{
    public enum AudioStreamProcessorStatus
    {
        Started,
        Paused,
        Stopped
    }
}
