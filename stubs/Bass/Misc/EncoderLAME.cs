// Stand-in for the LAME encoder of the BASS .NET wrapper (Un4seen.Bass.Misc), which is not served:
// it pipes the 16-bit PCM of its channel to Debian's `lame` command and writes the MP3 that comes
// back to OutputFile and to whoever listens (a broadcast).
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Un4seen.Bass.Misc
{
    public delegate void ENCODEPROC(int handle, int channel, IntPtr buffer, int length, IntPtr user);

    public interface IBaseEncoder
    {
        int ChannelHandle { get; set; }
        bool IsActive { get; }
        bool Start(ENCODEPROC proc, IntPtr user, bool paused);
        bool Stop();
    }

    public class EncoderLAME : IBaseEncoder
    {
        private Process lame;
        private Thread reader;
        private Stream file;
        private Action<short[]> listener;

        public EncoderLAME(int channel)
        {
            this.ChannelHandle = channel;
            this.LAME_Bitrate = 128;
        }

        /// <summary>
        /// Raised with each block of MP3 that the encoder gives, on its reading thread.
        /// </summary>
        internal event Action<byte[], int> Encoded;

        public int ChannelHandle { get; set; }

        public int LAME_Bitrate { get; set; }

        public string OutputFile { get; set; }

        public bool IsActive
        {
            get { return this.lame != null; }
        }

        /// <summary>
        /// The proc, user and paused arguments are ignored in this stub. Encoded MP3 goes only to
        /// OutputFile and the Encoded event, and encoding begins at once. The BASS .NET wrapper
        /// instead passes proc and user on to its encoder callback and can start the encoder
        /// paused.
        /// </summary>
        public bool Start(ENCODEPROC proc, IntPtr user, bool paused)
        {
            Channel channel = Bass.Get(this.ChannelHandle);
            if (this.IsActive || channel == null)
            {
                return false;
            }
            string arguments = string.Format(CultureInfo.InvariantCulture, "-r -s {0} --bitwidth 16 --signed --little-endian -m {1} -b {2} --cbr --quiet - -", channel.Rate / 1000.0, channel.Chans == 1 ? "m" : "j", this.LAME_Bitrate);
            ProcessStartInfo info = new ProcessStartInfo("lame", arguments) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            try
            {
                this.lame = Process.Start(info);
            }
            catch (Exception)
            {
                return false;
            }
            this.file = this.OutputFile == null ? null : File.Create(this.OutputFile);
            Process process = this.lame;
            Stream output = this.file;
            this.reader = new Thread(() => this.Pump(process, output)) { IsBackground = true };
            this.reader.Start();
            Stream input = this.lame.StandardInput.BaseStream;
            this.listener = pcm =>
            {
                byte[] bytes = new byte[pcm.Length * 2];
                Buffer.BlockCopy(pcm, 0, bytes, 0, bytes.Length);
                try
                {
                    input.Write(bytes, 0, bytes.Length);
                }
                catch (Exception)
                {
                }
            };
            lock (Bass.Sync)
            {
                channel.Listeners.Add(this.listener);
            }
            return true;
        }

        private void Pump(Process process, Stream output)
        {
            Stream mp3 = process.StandardOutput.BaseStream;
            byte[] buffer = new byte[4096];
            int read;
            while ((read = mp3.Read(buffer, 0, buffer.Length)) > 0)
            {
                if (output != null)
                {
                    output.Write(buffer, 0, read);
                }
                Action<byte[], int> encoded = this.Encoded;
                if (encoded != null)
                {
                    encoded(buffer, read);
                }
            }
        }

        /// <summary>
        /// Ends the input, lets lame flush its last frames, then closes the file.
        /// </summary>
        public bool Stop()
        {
            if (!this.IsActive)
            {
                return false;
            }
            lock (Bass.Sync)
            {
                Channel channel = Bass.Get(this.ChannelHandle);
                if (channel != null)
                {
                    channel.Listeners.Remove(this.listener);
                }
            }
            try
            {
                this.lame.StandardInput.Close();
            }
            catch (Exception)
            {
            }
            this.reader.Join(10000);
            this.lame.WaitForExit(10000);
            if (this.file != null)
            {
                this.file.Close();
            }
            this.lame = null;
            return true;
        }
    }
}
