/*
 * Abstract device-output processor built on the output processor base, which disables Output.
 */
namespace Obvilia.Multimedia.Framework
{
    public abstract class AudioDeviceOutputStreamProcessor : AudioStreamOutputProcessor
    {
        public AudioDeviceOutputStreamProcessor(bool isAsynchrone)
        {
        }
    }
}
