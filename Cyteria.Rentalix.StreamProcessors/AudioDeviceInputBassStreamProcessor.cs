/*
 * Records from a BASS recording device. Init readies the device and stores the sample format.
 * StartDiffusion opens a recording channel in that format as Output and applies the current volume
 * to it. Start and Stop map onto starting and stopping the diffusion, and Running tells whether a
 * channel was obtained. An input cannot be attached, since the device is the source.
 */
using System;
using Obvilia.Multimedia.Framework;
using Un4seen.Bass;

namespace Cyteria.Rentalix.StreamProcessors
{
    /// <summary>
    /// Captures a recording device in the chosen format; Output is the capture channel while the
    /// diffusion runs.
    /// </summary>
    public class AudioDeviceInputBassStreamProcessor : AudioDeviceInputStreamProcessor
    {
        /// <summary>
        /// This is the format used until Init: stereo, two bytes per sample, 44100 Hz.
        /// </summary>
        private AudioFrameParameters parameters = new AudioFrameParameters(ChanelsQuality.Stereo, SampleQuality.TwoBytes, 44100, 0);

        public override void Init(int deviceId, AudioFrameParameters properties)
        {
            this.Init();
            Bass.BASS_RecordInit(deviceId);
            this.parameters = properties;
        }

        public override void StartDiffusion()
        {
            if (!this.Running)
            {
                // Only an 8-bit format asks BASS for 8-bit samples; any other depth records at the
                // BASS default.
                this.Output = Bass.BASS_RecordStart(this.parameters.SampleRate, this.parameters.ChanelsNumber, this.parameters.BitsPerChanel == 8 ? BASSFlag.BASS_SAMPLE_8BITS : BASSFlag.BASS_DEFAULT, null, IntPtr.Zero);
                // Reassigning Volume pushes the stored level onto the newly created channel.
                this.Volume = this.Volume;
                this.Running = this.Output != 0;
            }
        }

        public override void StopDiffusion()
        {
            Bass.BASS_ChannelStop(this.Output);
            Bass.BASS_StreamFree(this.Output);
            this.Running = false;
        }

        public override bool Start()
        {
            this.StartDiffusion();
            return this.Running;
        }

        public override void Stop()
        {
            this.StopDiffusion();
        }

        public override void AttachInput(int input)
        {
            throw new NotSupportedException();
        }

        public override int Volume
        {
            get
            {
                return base.Volume;
            }
            set
            {
                base.Volume = value;
                // BASS takes volume from 0 to 1, so a level of 80 is sent as 0.8.
                Bass.BASS_ChannelSetAttribute(this.Output, BASSAttribute.BASS_ATTRIB_VOL, base.Volume / 100f);
            }
        }
    }
}
