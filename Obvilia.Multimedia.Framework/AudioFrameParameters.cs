/*
 * Describes one audio frame format (channel layout, sample width, sample rate and samples per
 * frame) and derives its size in bytes. Two instances are equal when all four values match, and
 * the hash is built from the same four, so instances can serve as dictionary keys. Every value has
 * a public setter, so a key must not be changed while it is stored.
 */
namespace Obvilia.Multimedia.Framework
{
    using System;

    public class AudioFrameParameters
    {
        private ChanelsQuality monoStereo;
        private SampleQuality samplesQuality;
        private int sampleRate;
        private int frameSize;

        /// <summary>
        /// Bytes in one frame are frameSize times bytes per sample times channels, where anything
        /// other than Mono counts as two channels and anything other than OneByte counts as two
        /// bytes. Example: 1024 stereo 16-bit samples give 1024 * 2 * 2 = 4096.
        /// </summary>
        public int DataSize
        {
            get
            {
                int channels = (this.monoStereo == ChanelsQuality.Mono) ? 1 : 2;
                int bytesPerSample = (this.SamplesQuality == SampleQuality.OneByte) ? 1 : 2;
                return this.frameSize * bytesPerSample * channels;
            }
        }

        public AudioFrameParameters(ChanelsQuality chanelsNumber, SampleQuality bitsPerSample, int sampleRate, int frameSize)
        {
            this.monoStereo = chanelsNumber;
            this.samplesQuality = bitsPerSample;
            this.sampleRate = sampleRate;
            this.frameSize = frameSize;
        }

        public AudioFrameParameters(int chanelsNumber, int bitsPerSample, int sampleRate, int frameSize)
        {
            // Only 2 maps to Stereo and only 16 maps to TwoBytes; any other count, such as 1, 0 or
            // 6, becomes Mono, and any other width, such as 8 or 24, becomes OneByte.
            this.monoStereo = (chanelsNumber == 2) ? ChanelsQuality.Stereo : ChanelsQuality.Mono;
            this.SamplesQuality = (bitsPerSample == 16) ? SampleQuality.TwoBytes : SampleQuality.OneByte;
            this.sampleRate = sampleRate;
            this.frameSize = frameSize;
        }

        /// <summary>
        /// Combines the same four fields that Equals compares, multiplying by 23 at each step, so
        /// equal instances hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;
            hash = (hash * 23) + this.monoStereo.GetHashCode();
            hash = (hash * 23) + this.SamplesQuality.GetHashCode();
            hash = (hash * 23) + this.sampleRate.GetHashCode();
            return (hash * 23) + this.frameSize.GetHashCode();
        }

        public bool Equals(AudioFrameParameters value)
        {
            if (ReferenceEquals(null, value))
            {
                return false;
            }
            if (ReferenceEquals(this, value))
            {
                return true;
            }
            return this.monoStereo.Equals(value.monoStereo) && this.SamplesQuality.Equals(value.SamplesQuality) && this.sampleRate == value.sampleRate && this.frameSize == value.frameSize;
        }

        public override bool Equals(object obj)
        {
            // A null argument or one of another type fails the cast and yields false; subclasses
            // pass through to the typed overload.
            AudioFrameParameters value = obj as AudioFrameParameters;
            if (value == null)
            {
                return false;
            }
            return this.Equals(value);
        }

        public ChanelsQuality MonoStereo
        {
            get
            {
                return this.monoStereo;
            }
            set
            {
                this.monoStereo = value;
            }
        }

        public SampleQuality SamplesQuality
        {
            get
            {
                return this.samplesQuality;
            }
            set
            {
                this.samplesQuality = value;
            }
        }

        public int BitsPerChanel
        {
            get
            {
                return (this.SamplesQuality == SampleQuality.OneByte) ? 8 : 16;
            }
        }

        public int ChanelsNumber
        {
            get
            {
                return (this.MonoStereo == ChanelsQuality.Mono) ? 1 : 2;
            }
        }

        public int SampleRate
        {
            get
            {
                return this.sampleRate;
            }
            set
            {
                this.sampleRate = value;
            }
        }

        public int FrameSize
        {
            get
            {
                return this.frameSize;
            }
            set
            {
                this.frameSize = value;
            }
        }
    }
}
