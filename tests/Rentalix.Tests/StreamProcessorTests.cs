/*
 * Exercises the Rentalix audio processors directly, with the audio system initialised in the
 * constructor, which xUnit runs again for every test. A player deck is loaded from generated tones
 * and checked for length, position, pause and its end event. ToneMix joins a deck to a mixer whose
 * spectrogram runs, so tests can watch the tone's FFT bin rise and fall. The capture test checks
 * the input device utility and a capture processor.
 */
using System;
using System.Linq;
using System.Threading;
using Cyteria.Rentalix.StreamProcessors;
using Obvilia.Multimedia.Framework;
using Obvilia.Multimedia.Framework.Audio;
using Xunit;

namespace Rentalix.Tests
{
    public class StreamProcessorTests
    {
        // 1 kHz in a 1024-point FFT at 44.1 kHz falls in bin 23.
        private const int ToneBin = 23;

        public StreamProcessorTests()
        {
            RentalixAudioSystem.Init();
        }

        [Fact]
        public void DeckPlaysPausesSeeksAndEnds()
        {
            AudioFilePlayerProcessor deck = new AudioFilePlayerProcessor();
            // -1 marks that TrackEnded has not fired yet; the handler stores the channel it
            // reports, which must equal the deck's Output.
            int ended = -1;
            deck.TrackEnded += (s, e) => ended = e.Chanel;
            Assert.True(deck.Load(Audio.Tone(1.0, 440)));
            Assert.Equal(1.0, deck.GetLength(), 2);
            deck.Play();
            Thread.Sleep(300);
            double played = deck.GetPosition();
            Assert.InRange(played, 0.15, 0.6);
            deck.Pause();
            Thread.Sleep(200);
            // Pause must freeze the position: two reads agree, and it moved less than 0.1 s since
            // played was taken.
            Assert.Equal(deck.GetPosition(), deck.GetPosition());
            Assert.True(deck.GetPosition() - played < 0.1);
            deck.SetPosition(0);
            Assert.True(deck.GetPosition() < 0.05);
            deck.Play();
            Assert.True(Audio.WaitFor(() => ended != -1, 3000));
            Assert.Equal(deck.Output, ended);
            // FreeOutput must reset both Output and the reported length to zero.
            deck.FreeOutput();
            Assert.Equal(0, deck.Output);
            Assert.Equal(0, deck.GetLength());
        }

        [Fact]
        public void LoadingAMissingFileGivesNoOutput()
        {
            AudioFilePlayerProcessor deck = new AudioFilePlayerProcessor();
            Assert.False(deck.Load("/nonexistent/file.mp3"));
            Assert.Equal(0, deck.Output);
        }

        /// <summary>
        /// A deck playing a 1 kHz tone into a mixer whose spectrogram runs, as the engine joins them.
        /// </summary>
        private sealed class ToneMix
        {
            internal readonly MixerAudioStreamProcessor Mixer = new MixerAudioStreamProcessor();
            internal readonly SpectrogramProcessor Spectrogram = new SpectrogramProcessor();
            internal readonly AudioFilePlayerProcessor Deck = new AudioFilePlayerProcessor();
            internal float[] Last;

            internal ToneMix()
            {
                // The spectrogram listens on the mixer's output and both are started before the
                // tone is loaded; the deck joins the mixer only after its Load.
                this.Spectrogram.AttachInput(this.Mixer.Output);
                this.Spectrogram.OnFFTCalculated += magnitudes => this.Last = magnitudes;
                this.Mixer.Start();
                this.Spectrogram.Start();
                this.Deck.Load(Audio.Tone(5, 1000));
                this.Mixer.AttachInput(this.Deck.Output);
                this.Deck.Play();
                // The constructor returns only once the latest FFT shows the tone's bin above 0.1,
                // so each test starts with the tone audible in the mix.
                Assert.True(Audio.WaitFor(() => this.Last != null && this.Last[ToneBin] > 0.1));
            }

            internal void Stop()
            {
                this.Spectrogram.Stop();
                this.Deck.FreeOutput();
            }
        }

        [Fact]
        public void SpectrogramOfTheMixFollowsTheTone()
        {
            ToneMix mix = new ToneMix();
            float[] fft = mix.Last;
            // At least 46 bins means bins above 23 exist, so the maximum landing on ToneBin is not
            // just the end of the array.
            Assert.True(fft.Length >= 46);
            Assert.Equal(ToneBin, Array.IndexOf(fft, fft.Max()));
            mix.Mixer.DetachInput(mix.Deck.Output);
            Assert.True(Audio.WaitFor(() => mix.Last[ToneBin] < 0.01));
            mix.Stop();
        }

        [Fact]
        public void FadeOutSilencesTheDeckInTheMix()
        {
            ToneMix mix = new ToneMix();
            mix.Deck.FadeOut(300);
            Assert.True(Audio.WaitFor(() => mix.Last[ToneBin] < 0.01));
            // The fade must drive the tone's bin below 0.01 while the deck keeps running, unlike
            // detaching it from the mixer.
            Assert.True(mix.Deck.Running);
            mix.Stop();
        }

        [Fact]
        public void TrackReadsTheDuration()
        {
            Track track = new Track(Audio.Tone(2.0, 440));
            // Track must read the two-second length to one decimal and find no artist on the
            // generated tone.
            Assert.Equal(2.0, track.TrackLength, 1);
            Assert.Null(track.ArtistName);
            track.Close();
        }

        [Fact]
        public void CaptureListsTheDeviceAndStartsInItsFormat()
        {
            IInputAudioDeviceUtility utility = new BassInputAudioDeviceUtility();
            Assert.Single(utility.GetAudioInputs());
            Assert.Contains(44100, utility.GetAvailableSampleRate());
            AudioDeviceInputStreamProcessor capture = new AudioDeviceInputBassStreamProcessor();
            capture.Init(0, new AudioFrameParameters(1, 16, 22050, 0));
            capture.StartDiffusion();
            Assert.True(capture.Running);
            Assert.NotEqual(0, capture.Output);
            capture.StopDiffusion();
            Assert.False(capture.Running);
        }
    }
}
