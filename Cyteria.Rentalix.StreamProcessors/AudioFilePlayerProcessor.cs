using System;
using Obvilia.Multimedia.Framework;
using Un4seen.Bass;

namespace Cyteria.Rentalix.StreamProcessors
{
    /// <summary>
    /// Plays one file: Output is the stream of the file last loaded, 0 when none is loaded.
    /// Positions and lengths are in seconds.
    /// </summary>
    public class AudioFilePlayerProcessor : AudioStreamInputProcessor
    {
        private readonly SYNCPROC endSync;

        public event EventHandler<TracEndEneventArgs> TrackEnded;

        public AudioFilePlayerProcessor()
        {
            this.endSync = new SYNCPROC(this.OnEnd);
        }

        /// <summary>
        /// Replaces the loaded stream with one of the file, at the current volume.
        /// </summary>
        public bool Load(string file)
        {
            this.FreeOutput();
            this.Output = Bass.BASS_StreamCreateFile(file, 0, 0, BASSFlag.BASS_DEFAULT);
            if (this.Output == 0)
            {
                return false;
            }
            Bass.BASS_ChannelSetSync(this.Output, BASSSync.BASS_SYNC_END, 0, this.endSync, IntPtr.Zero);
            this.Volume = this.Volume;
            return true;
        }

        public void Play()
        {
            if (Bass.BASS_ChannelPlay(this.Output, false))
            {
                this.Running = true;
            }
        }

        public void Pause()
        {
            Bass.BASS_ChannelPause(this.Output);
            this.Running = false;
        }

        /// <summary>
        /// Stops and goes back to the start of the track.
        /// </summary>
        public override void Stop()
        {
            Bass.BASS_ChannelStop(this.Output);
            Bass.BASS_ChannelSetPosition(this.Output, 0.0);
            this.Running = false;
        }

        /// <summary>
        /// Slides the volume down to silence over the given milliseconds; the track plays on.
        /// </summary>
        public void FadeOut(int milliseconds)
        {
            Bass.BASS_ChannelSlideAttribute(this.Output, BASSAttribute.BASS_ATTRIB_VOL, 0f, milliseconds);
        }

        public double GetPosition()
        {
            return Math.Max(0, Bass.BASS_ChannelBytes2Seconds(this.Output, Bass.BASS_ChannelGetPosition(this.Output)));
        }

        public double GetLength()
        {
            return Math.Max(0, Bass.BASS_ChannelBytes2Seconds(this.Output, Bass.BASS_ChannelGetLength(this.Output)));
        }

        public void SetPosition(long seconds)
        {
            Bass.BASS_ChannelSetPosition(this.Output, (double)seconds);
        }

        public void Unload()
        {
            this.FreeOutput();
        }

        /// <summary>
        /// Frees the stream; Output is 0 until the next Load.
        /// </summary>
        public void FreeOutput()
        {
            if (this.Output != 0)
            {
                Bass.BASS_StreamFree(this.Output);
                this.Output = 0;
            }
            this.Running = false;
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

        private void OnEnd(int handle, int channel, int data, IntPtr user)
        {
            this.Running = false;
            EventHandler<TracEndEneventArgs> handler = this.TrackEnded;
            if (handler != null)
            {
                handler(this, new TracEndEneventArgs(channel));
            }
        }
    }
}
