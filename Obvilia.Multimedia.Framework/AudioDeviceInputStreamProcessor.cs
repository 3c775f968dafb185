/*
 * Abstract device-input processor: Init takes a device id and frame parameters, then
 * StartDiffusion and StopDiffusion control its flow.
 */
namespace Obvilia.Multimedia.Framework
{
    using System;

    public abstract class AudioDeviceInputStreamProcessor : AudioStreamProcessor, IDisposable
    {
        public AudioDeviceInputStreamProcessor()
        {
        }

        public abstract void Init(int deviceId, AudioFrameParameters properties);
        public abstract void StartDiffusion();
        public abstract void StopDiffusion();
    }
}
