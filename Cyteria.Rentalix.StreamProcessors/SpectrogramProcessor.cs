/*
 * Samples the attached channel's spectrum on a System.Threading.Timer, so OnFFTCalculated handlers
 * run on pool threads; Start and Stop create and dispose that timer, and each tick allocates a
 * fresh 512-float array.
 */
using System;
using System.Threading;
using Obvilia.Multimedia.Framework;
using Un4seen.Bass;

namespace Cyteria.Rentalix.StreamProcessors
{
    public delegate void OnFFTCalculatedEventHandler(float[] fft);

    /// <summary>
    /// While started, reads the FFT of its input every 50 ms and raises OnFFTCalculated with its
    /// 512 magnitudes.
    /// </summary>
    public class SpectrogramProcessor : AudioStreamProcessor
    {
        private Timer timer;

        public event OnFFTCalculatedEventHandler OnFFTCalculated;

        public override void AttachInput(int input)
        {
            this.Input = input;
        }

        public override bool Start()
        {
            // A repeated Start keeps the running timer rather than adding another one.
            if (this.timer == null)
            {
                this.timer = new Timer(this.Calculate, null, 50, 50);
            }
            return base.Start();
        }

        public override void Stop()
        {
            if (this.timer != null)
            {
                this.timer.Dispose();
                this.timer = null;
            }
            base.Stop();
        }

        private void Calculate(object state)
        {
            float[] fft = new float[512];
            OnFFTCalculatedEventHandler handler = this.OnFFTCalculated;
            // The flag value exceeds the range of int, hence the unchecked cast; a read that
            // returns 0 or less raises nothing.
            if (handler != null && Bass.BASS_ChannelGetData(this.Input, fft, unchecked((int)BASSData.BASS_DATA_FFT1024)) > 0)
            {
                handler(fft);
            }
        }
    }
}
