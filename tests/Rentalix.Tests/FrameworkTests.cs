/*
 * Checks the framework's frame parameters and processor base classes through minimal subclasses.
 * Processor stores its input. Reader and Writer keep the base behaviour for the side they lack.
 * FileReader records Stop so that disposal can be observed.
 */
using System;
using System.Collections.Generic;
using Obvilia.Multimedia.Framework;
using Xunit;

namespace Rentalix.Tests
{
    public class FrameworkTests
    {
        private class Processor : AudioStreamProcessor
        {
            public override void AttachInput(int input)
            {
                this.Input = input;
            }
        }

        private class Reader : AudioStreamInputProcessor
        {
        }

        private class FileReader : AudioFileStreamReaderProcessor
        {
            public bool Stopped;
            public override void Play() { this.Running = true; }
            public override void Pause() { }
            public override void Stop() { this.Stopped = true; }
            public override void Next() { }
            public override void Privious() { }
            public override void First() { }
            public override void Last() { }
        }

        private class Writer : AudioStreamOutputProcessor
        {
            public override void AttachInput(int input)
            {
            }
        }

        [Fact]
        public void FrameParametersSizeAndMapping()
        {
            // 160 frames × 2 channels × 2 bytes = 640 bytes.
            Assert.Equal(640, new AudioFrameParameters(ChanelsQuality.Stereo, SampleQuality.TwoBytes, 44100, 160).DataSize);
            // In the numeric form, 1 channel maps to Mono and 24 bits maps to 8, giving 100 × 1 ×
            // 1 = 100 bytes.
            AudioFrameParameters odd = new AudioFrameParameters(1, 24, 8000, 100);
            Assert.Equal(ChanelsQuality.Mono, odd.MonoStereo);
            Assert.Equal(8, odd.BitsPerChanel);
            Assert.Equal(100, odd.DataSize);
        }

        [Fact]
        public void FrameParametersEqualOnAllFields()
        {
            AudioFrameParameters a = new AudioFrameParameters(2, 16, 44100, 160);
            AudioFrameParameters b = new AudioFrameParameters(ChanelsQuality.Stereo, SampleQuality.TwoBytes, 44100, 160);
            // The cast selects the object overload, and equal values must also give equal hash
            // codes.
            Assert.True(a.Equals((object)b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            b.SampleRate = 48000;
            Assert.False(a.Equals(b));
            Assert.False(a.Equals(null));
        }

        [Fact]
        public void ProcessorRunningChangesRaiseOnce()
        {
            Processor p = new Processor();
            List<bool> seen = new List<bool>();
            p.RunningChanged += (s, e) => seen.Add(e.IsRunning);
            Assert.True(p.Start());
            // A second Start and an Init raise nothing, because only real changes of state are
            // reported.
            p.Start();
            p.Init();
            p.Stop();
            Assert.Equal(new[] { true, false }, seen);
            FileReader reader = new FileReader();
            reader.Play();
            // Disposing a playing reader calls Stop.
            reader.Dispose();
            Assert.True(reader.Stopped);
        }

        [Fact]
        public void ProcessorVolumeIsClamped()
        {
            Processor p = new Processor();
            // The default volume is 80, and values outside 0 to 100 are clamped.
            Assert.Equal(80, p.Volume);
            p.Volume = 150;
            Assert.Equal(100, p.Volume);
            p.Volume = -5;
            Assert.Equal(0, p.Volume);
        }

        [Fact]
        public void InputAndOutputSidesRefuseTheOtherEnd()
        {
            // An input-only processor rejects AttachInput and an output-only one rejects reading
            // Output, both with NotSupportedException.
            Assert.Throws<NotSupportedException>(() => new Reader().AttachInput(1));
            Assert.Throws<NotSupportedException>(() => new Writer().Output);
        }
    }
}
