/*
 * Wraps a BASS encoder as a stream processor. Attaching an input points the encoder at that
 * channel. Start starts the encoder unless it is already active, then starts the base, and Stop
 * stops both.
 */
using System;
using Obvilia.Multimedia.Framework;
using Un4seen.Bass.Misc;

namespace Cyteria.Rentalix.StreamProcessors
{
    /// <summary>
    /// Encodes its input channel for a streaming server; the server sends what Encoder gives.
    /// </summary>
    public class AudioEncoderStreamProcessor : AudioStreamProcessor
    {
        public AudioEncoderStreamProcessor(IBaseEncoder encoder)
        {
            this.Encoder = encoder;
        }

        public IBaseEncoder Encoder { get; private set; }

        public override void AttachInput(int input)
        {
            this.Input = input;
            this.Encoder.ChannelHandle = input;
        }

        public override bool Start()
        {
            // A failed encoder start returns false without starting the base.
            if (!this.Encoder.IsActive && !this.Encoder.Start(null, IntPtr.Zero, false))
            {
                return false;
            }
            return base.Start();
        }

        public override void Stop()
        {
            this.Encoder.Stop();
            base.Stop();
        }
    }
}
