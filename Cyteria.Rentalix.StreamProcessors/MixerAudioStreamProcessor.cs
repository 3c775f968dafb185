using System;
using Obvilia.Multimedia.Framework;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Mix;

namespace Cyteria.Rentalix.StreamProcessors
{
    /// <summary>
    /// Mixes the decks, the jingles, the microphone and the phone into Output, stereo at 44.1 kHz,
    /// and plays it on the monitor unless the playback is muted.
    /// </summary>
    public class MixerAudioStreamProcessor : AudioStreamProcessor
    {
        private readonly int monitor;
        private bool mute;

        public MixerAudioStreamProcessor()
        {
            this.Output = BassMix.BASS_Mixer_StreamCreate(44100, 2, BASSFlag.BASS_DEFAULT);
            this.monitor = BassMix.BASS_Split_StreamCreate(this.Output, BASSFlag.BASS_DEFAULT, null);
        }

        public override void AttachInput(int input)
        {
            BassMix.BASS_Mixer_StreamAddChannel(this.Output, input, BASSFlag.BASS_DEFAULT);
        }

        /// <summary>
        /// The microphone's channel.
        /// </summary>
        public void AttachRecordInput(int input)
        {
            this.AttachInput(input);
        }

        public void AttachPhoneInput(int input)
        {
            this.AttachInput(input);
        }

        public void DetachInput(int input)
        {
            BassMix.BASS_Mixer_ChannelRemove(input);
        }

        /// <summary>
        /// Mute stops the monitor playback only; the mix goes on feeding the encoders.
        /// </summary>
        public void SetPlayBack(bool mute)
        {
            this.mute = mute;
            if (mute)
            {
                Bass.BASS_ChannelPause(this.monitor);
            }
            else if (this.Running)
            {
                Bass.BASS_ChannelPlay(this.monitor, false);
            }
        }

        public override bool Start()
        {
            Bass.BASS_ChannelPlay(this.Output, false);
            base.Start();
            this.SetPlayBack(this.mute);
            return true;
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
                Bass.BASS_ChannelSetAttribute(this.Output, BASSAttribute.BASS_ATTRIB_VOL, base.Volume / 100f);
            }
        }
    }
}
