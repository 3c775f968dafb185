// Stand-in for the BASS audio engine (Un4seen.Bass), which is not served: there is no sound card,
// a clock moves the playing channels instead. Files are decoded to memory (PCM WAV, MP3 through
// NLayer); only the members that Rentalix calls are here.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Un4seen.Bass
{
    [Flags]
    public enum BASSFlag
    {
        BASS_DEFAULT = 0,
        BASS_SAMPLE_8BITS = 1
    }

    [Flags]
    public enum BASSInit
    {
        BASS_DEVICE_DEFAULT = 0
    }

    public enum BASSAttribute
    {
        BASS_ATTRIB_VOL = 2
    }

    public enum BASSSync
    {
        BASS_SYNC_END = 2
    }

    public enum BASSActive
    {
        BASS_ACTIVE_STOPPED = 0,
        BASS_ACTIVE_PLAYING = 1,
        BASS_ACTIVE_PAUSED = 3
    }

    public enum BASSData : uint
    {
        BASS_DATA_FFT1024 = 0x80000001
    }

    public delegate void SYNCPROC(int handle, int channel, int data, IntPtr user);

    public sealed class BASS_DEVICEINFO
    {
        public string name;
    }

    /// <summary>
    /// The engine's entry points. Positions are counted in bytes of 16-bit samples of the
    /// channel's own format.
    /// </summary>
    public static class Bass
    {
        internal static readonly object Sync = new object();
        internal static readonly Dictionary<int, Channel> Channels = new Dictionary<int, Channel>();
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static int nextHandle = 1;
        private static Thread engine;

        internal static double Now
        {
            get { return clock.Elapsed.TotalSeconds; }
        }

        /// <summary>
        /// Ignores all four arguments, starts the clock thread once and returns true on every call,
        /// where BASS fails a second init of the same device.
        /// </summary>
        public static bool BASS_Init(int device, int freq, BASSInit flags, IntPtr win)
        {
            lock (Sync)
            {
                if (engine == null)
                {
                    engine = new Thread(Run) { IsBackground = true, Name = "BASS stand-in clock" };
                    engine.Start();
                }
            }
            return true;
        }

        internal static int Add(Channel channel)
        {
            // Creating any stream starts the engine here, where BASS refuses to create streams
            // before BASS_Init.
            BASS_Init(-1, 44100, BASSInit.BASS_DEVICE_DEFAULT, IntPtr.Zero);
            lock (Sync)
            {
                channel.Handle = nextHandle++;
                Channels[channel.Handle] = channel;
                return channel.Handle;
            }
        }

        internal static Channel Get(int handle)
        {
            lock (Sync)
            {
                Channel channel;
                Channels.TryGetValue(handle, out channel);
                return channel;
            }
        }

        /// <summary>
        /// Offset, length and flags are ignored and the whole file is decoded to memory, where BASS
        /// honours them.
        /// </summary>
        public static int BASS_StreamCreateFile(string file, long offset, long length, BASSFlag flags)
        {
            try
            {
                return Add(Decoder.Decode(file));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static bool BASS_StreamFree(int handle)
        {
            lock (Sync)
            {
                foreach (Channel channel in Channels.Values)
                {
                    channel.Sources.Remove(handle);
                }
                return Channels.Remove(handle);
            }
        }

        public static bool BASS_ChannelPlay(int handle, bool restart)
        {
            lock (Sync)
            {
                Channel channel = Get(handle);
                if (channel == null)
                {
                    return false;
                }
                if (restart)
                {
                    channel.SetPosition(0);
                }
                channel.Play();
                return true;
            }
        }

        public static bool BASS_ChannelPause(int handle)
        {
            lock (Sync)
            {
                Channel channel = Get(handle);
                if (channel == null || channel.State != BASSActive.BASS_ACTIVE_PLAYING)
                {
                    return false;
                }
                channel.Halt(BASSActive.BASS_ACTIVE_PAUSED);
                return true;
            }
        }

        public static bool BASS_ChannelStop(int handle)
        {
            lock (Sync)
            {
                Channel channel = Get(handle);
                if (channel == null)
                {
                    return false;
                }
                channel.Halt(BASSActive.BASS_ACTIVE_STOPPED);
                return true;
            }
        }

        public static long BASS_ChannelGetPosition(int handle)
        {
            lock (Sync)
            {
                Channel channel = Get(handle);
                return channel == null ? -1 : (long)channel.Position * channel.FrameBytes;
            }
        }

        public static long BASS_ChannelGetLength(int handle)
        {
            Channel channel = Get(handle);
            return channel == null ? -1 : channel.Frames * channel.FrameBytes;
        }

        public static double BASS_ChannelBytes2Seconds(int handle, long pos)
        {
            Channel channel = Get(handle);
            return (channel == null || pos < 0) ? -1 : (double)pos / channel.FrameBytes / channel.Rate;
        }

        public static bool BASS_ChannelSetPosition(int handle, double seconds)
        {
            lock (Sync)
            {
                Channel channel = Get(handle);
                if (channel == null || seconds < 0 || seconds * channel.Rate > channel.Frames)
                {
                    return false;
                }
                channel.SetPosition(seconds * channel.Rate);
                return true;
            }
        }

        public static bool BASS_ChannelSetAttribute(int handle, BASSAttribute attrib, float value)
        {
            return BASS_ChannelSlideAttribute(handle, attrib, value, 0);
        }

        /// <summary>
        /// Slides the volume linearly to value over time milliseconds.
        /// </summary>
        public static bool BASS_ChannelSlideAttribute(int handle, BASSAttribute attrib, float value, int time)
        {
            lock (Sync)
            {
                Channel channel = Get(handle);
                if (channel == null)
                {
                    return false;
                }
                // attrib is never read, so whichever attribute is named the volume changes, where
                // BASS sets the named attribute.
                channel.SlideVolume(value, time / 1000.0);
                return true;
            }
        }

        /// <summary>
        /// type and param are ignored, so every sync set here fires at the end; the value returned
        /// is the count of syncs on the channel, not a sync handle as BASS returns.
        /// </summary>
        public static int BASS_ChannelSetSync(int handle, BASSSync type, long param, SYNCPROC proc, IntPtr user)
        {
            lock (Sync)
            {
                Channel channel = Get(handle);
                if (channel == null)
                {
                    return 0;
                }
                channel.EndSyncs.Add(proc);
                return channel.EndSyncs.Count;
            }
        }

        /// <summary>
        /// FFT magnitudes of the channel's latest samples, mixed to mono under a Hann window: a
        /// full-scale sine gives about 0.5 at its bin. FFT1024 gives 512 values; returns the
        /// count of bytes written.
        /// </summary>
        public static int BASS_ChannelGetData(int handle, float[] buffer, int length)
        {
            int size = 512 << (int)((uint)length & 0xF);
            float[] latest;
            lock (Sync)
            {
                Channel channel = Get(handle);
                if (channel == null)
                {
                    return -1;
                }
                latest = channel.Latest(size);
            }
            float[] magnitudes = Fft.Magnitudes(latest);
            Array.Copy(magnitudes, buffer, Math.Min(buffer.Length, magnitudes.Length));
            return magnitudes.Length * 4;
        }

        public static bool BASS_RecordInit(int device)
        {
            BASS_Init(-1, 44100, BASSInit.BASS_DEVICE_DEFAULT, IntPtr.Zero);
            return device == -1 || device == 0;
        }

        /// <summary>
        /// There is one capture device, the stand-in's, and it hears silence.
        /// </summary>
        public static bool BASS_RecordGetDeviceInfo(int device, BASS_DEVICEINFO info)
        {
            if (device != 0)
            {
                return false;
            }
            info.name = "Entrée audio (silence)";
            return true;
        }

        /// <summary>
        /// flags and proc are ignored and the channel holds no samples, so no RECORDPROC is ever
        /// called, where BASS hands it each captured block.
        /// </summary>
        public static int BASS_RecordStart(int freq, int chans, BASSFlag flags, RECORDPROC proc, IntPtr user)
        {
            Channel channel = new Channel(new float[0], freq, chans) { Endless = true };
            int handle = Add(channel);
            BASS_ChannelPlay(handle, false);
            return handle;
        }

        /// <summary>
        /// The clock: every 20 ms the mixers render what the time gave, and channels that reached
        /// their end stop and call their end syncs.
        /// </summary>
        private static void Run()
        {
            while (true)
            {
                Thread.Sleep(20);
                List<KeyValuePair<Channel, SYNCPROC>> ended = new List<KeyValuePair<Channel, SYNCPROC>>();
                List<Action> outputs = new List<Action>();
                lock (Sync)
                {
                    foreach (Channel channel in Channels.Values)
                    {
                        if (channel.State == BASSActive.BASS_ACTIVE_PLAYING && !channel.Endless && channel.Position >= channel.Frames)
                        {
                            channel.Halt(BASSActive.BASS_ACTIVE_STOPPED);
                            channel.SetPosition(channel.Frames);
                            foreach (SYNCPROC proc in channel.EndSyncs)
                            {
                                ended.Add(new KeyValuePair<Channel, SYNCPROC>(channel, proc));
                            }
                        }
                        Action output = channel.Render();
                        if (output != null)
                        {
                            outputs.Add(output);
                        }
                    }
                }
                foreach (Action output in outputs)
                {
                    output();
                }
                foreach (KeyValuePair<Channel, SYNCPROC> sync in ended)
                {
                    try
                    {
                        // Passes 1 as the sync handle, where BASS passes the handle that
                        // BASS_ChannelSetSync returned.
                        sync.Value(1, sync.Key.Handle, 0, IntPtr.Zero);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }

    public delegate bool RECORDPROC(int handle, IntPtr buffer, int length, IntPtr user);

    /// <summary>
    /// One channel: decoded samples (interleaved floats), or a mixer that sums its sources.
    /// </summary>
    internal class Channel
    {
        public int Handle;
        public readonly float[] Samples;
        public readonly int Rate;
        public readonly int Chans;
        public bool Endless;
        public BASSActive State = BASSActive.BASS_ACTIVE_STOPPED;
        public readonly List<SYNCPROC> EndSyncs = new List<SYNCPROC>();
        public readonly List<int> Sources = new List<int>();
        public bool IsMixer;
        public int SplitOf;
        public readonly List<Action<short[]>> Listeners = new List<Action<short[]>>();
        private double startPosition;
        private double startClock;
        private float volumeFrom = 1, volumeTo = 1;
        private double slideStart, slideLength;
        private float[] rendered = new float[0];
        private double renderedFrames;

        public Channel(float[] samples, int rate, int chans)
        {
            this.Samples = samples;
            this.Rate = rate;
            this.Chans = chans;
        }

        public long Frames
        {
            get { return this.Endless ? long.MaxValue / 8 : this.Samples.Length / this.Chans; }
        }

        public int FrameBytes
        {
            get { return 2 * this.Chans; }
        }

        public double Position
        {
            get
            {
                if (this.State != BASSActive.BASS_ACTIVE_PLAYING)
                {
                    return this.startPosition;
                }
                return Math.Min(this.Frames, this.startPosition + (Bass.Now - this.startClock) * this.Rate);
            }
        }

        public float Volume
        {
            get
            {
                if (this.slideLength <= 0)
                {
                    return this.volumeTo;
                }
                double done = Math.Min(1, (Bass.Now - this.slideStart) / this.slideLength);
                return (float)(this.volumeFrom + (this.volumeTo - this.volumeFrom) * done);
            }
        }

        public void SlideVolume(float value, double seconds)
        {
            this.volumeFrom = this.Volume;
            this.volumeTo = value;
            this.slideStart = Bass.Now;
            this.slideLength = seconds;
        }

        public void SetPosition(double frames)
        {
            this.startPosition = frames;
            this.startClock = Bass.Now;
        }

        public void Play()
        {
            if (this.State != BASSActive.BASS_ACTIVE_PLAYING)
            {
                this.startClock = Bass.Now;
                this.State = BASSActive.BASS_ACTIVE_PLAYING;
                this.renderedFrames = this.Position;
            }
        }

        public void Halt(BASSActive state)
        {
            this.startPosition = this.Position;
            this.State = state;
        }

        /// <summary>
        /// The last count frames before the position, mixed to mono (zeros before the start).
        /// </summary>
        public float[] Latest(int count)
        {
            if (this.SplitOf != 0)
            {
                Channel source = Bass.Get(this.SplitOf);
                return source == null ? new float[count] : source.Latest(count);
            }
            float[] mono = new float[count];
            float[] stereo = this.IsMixer ? this.Tail(count) : this.Read(this.Position, count, this.Rate, 1);
            for (int i = 0; i < count; i++)
            {
                mono[i] = (stereo[2 * i] + stereo[2 * i + 1]) / 2;
            }
            return mono;
        }

        /// <summary>
        /// Stereo frames at the given rate that end at position end (in this channel's frames),
        /// times gain; silence outside the samples.
        /// </summary>
        public float[] Read(double end, int count, int rate, float gain)
        {
            float[] output = new float[count * 2];
            double step = (double)this.Rate / rate;
            for (int i = 0; i < count; i++)
            {
                long frame = (long)(end - (count - i) * step);
                if (frame < 0 || (frame + 1) * this.Chans > this.Samples.Length)
                {
                    continue;
                }
                output[2 * i] = gain * this.Samples[frame * this.Chans];
                output[2 * i + 1] = gain * this.Samples[frame * this.Chans + this.Chans - 1];
            }
            return output;
        }

        private float[] Tail(int count)
        {
            float[] tail = new float[count * 2];
            int have = Math.Min(count * 2, this.rendered.Length);
            Array.Copy(this.rendered, this.rendered.Length - have, tail, tail.Length - have, have);
            return tail;
        }

        /// <summary>
        /// A playing mixer sums the frames its playing sources gave since the last render, with
        /// their volumes and its own, keeps the latest ones and hands them to its listeners as
        /// 16-bit samples (the returned action, run outside the engine's lock).
        /// </summary>
        public Action Render()
        {
            if (!this.IsMixer || this.State != BASSActive.BASS_ACTIVE_PLAYING)
            {
                return null;
            }
            double now = this.Position;
            int count = (int)(now - this.renderedFrames);
            if (count <= 0)
            {
                return null;
            }
            this.renderedFrames += count;
            float[] mix = new float[count * 2];
            foreach (int handle in this.Sources)
            {
                Channel source = Bass.Get(handle);
                if (source == null || source.State != BASSActive.BASS_ACTIVE_PLAYING)
                {
                    continue;
                }
                float[] part = source.Read(source.Position, count, this.Rate, source.Volume * this.Volume);
                for (int i = 0; i < mix.Length; i++)
                {
                    mix[i] += part[i];
                }
            }
            float[] kept = new float[Math.Min(8192, this.rendered.Length + mix.Length)];
            int fromOld = kept.Length - Math.Min(kept.Length, mix.Length);
            Array.Copy(this.rendered, this.rendered.Length - fromOld, kept, 0, fromOld);
            Array.Copy(mix, mix.Length - (kept.Length - fromOld), kept, fromOld, kept.Length - fromOld);
            this.rendered = kept;
            if (this.Listeners.Count == 0)
            {
                return null;
            }
            short[] pcm = new short[mix.Length];
            for (int i = 0; i < mix.Length; i++)
            {
                pcm[i] = (short)(Math.Max(-1f, Math.Min(1f, mix[i])) * 32767);
            }
            Action<short[]>[] listeners = this.Listeners.ToArray();
            return () =>
            {
                foreach (Action<short[]> listener in listeners)
                {
                    listener(pcm);
                }
            };
        }
    }

    internal static class Decoder
    {
        public static Channel Decode(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            {
                byte[] head = new byte[4];
                stream.Read(head, 0, 4);
                stream.Position = 0;
                if (head[0] == 'R' && head[1] == 'I' && head[2] == 'F' && head[3] == 'F')
                {
                    return Wave(new BinaryReader(stream));
                }
                using (NLayer.MpegFile mpeg = new NLayer.MpegFile(stream))
                {
                    List<float> samples = new List<float>();
                    float[] buffer = new float[8192];
                    int read;
                    while ((read = mpeg.ReadSamples(buffer, 0, buffer.Length)) > 0)
                    {
                        for (int i = 0; i < read; i++)
                        {
                            samples.Add(buffer[i]);
                        }
                    }
                    if (samples.Count == 0)
                    {
                        throw new InvalidDataException(file);
                    }
                    return new Channel(samples.ToArray(), mpeg.SampleRate, mpeg.Channels);
                }
            }
        }

        /// <summary>
        /// PCM WAV, 8 or 16 bits.
        /// </summary>
        private static Channel Wave(BinaryReader reader)
        {
            reader.ReadBytes(12);
            int chans = 0, rate = 0, bits = 0;
            while (true)
            {
                string id = new string(reader.ReadChars(4));
                int size = reader.ReadInt32();
                if (id == "fmt ")
                {
                    byte[] fmt = reader.ReadBytes(size);
                    chans = BitConverter.ToInt16(fmt, 2);
                    rate = BitConverter.ToInt32(fmt, 4);
                    bits = BitConverter.ToInt16(fmt, 14);
                }
                else if (id == "data")
                {
                    byte[] data = reader.ReadBytes(size);
                    int bytes = bits / 8;
                    float[] samples = new float[data.Length / bytes];
                    for (int i = 0; i < samples.Length; i++)
                    {
                        samples[i] = bytes == 2 ? BitConverter.ToInt16(data, 2 * i) / 32768f : (data[i] - 128) / 128f;
                    }
                    return new Channel(samples, rate, chans);
                }
                else
                {
                    reader.ReadBytes(size + (size & 1));
                }
            }
        }
    }

    internal static class Fft
    {
        public static float[] Magnitudes(float[] samples)
        {
            int n = samples.Length;
            double[] re = new double[n], im = new double[n];
            for (int i = 0; i < n; i++)
            {
                re[i] = samples[i] * (0.5 - 0.5 * Math.Cos(2 * Math.PI * i / (n - 1)));
            }
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                {
                    j ^= bit;
                }
                j ^= bit;
                if (i < j)
                {
                    double t = re[i]; re[i] = re[j]; re[j] = t;
                }
            }
            for (int len = 2; len <= n; len <<= 1)
            {
                double angle = -2 * Math.PI / len;
                for (int i = 0; i < n; i += len)
                {
                    for (int k = 0; k < len / 2; k++)
                    {
                        double wr = Math.Cos(angle * k), wi = Math.Sin(angle * k);
                        int a = i + k, b = i + k + len / 2;
                        double xr = re[b] * wr - im[b] * wi, xi = re[b] * wi + im[b] * wr;
                        re[b] = re[a] - xr; im[b] = im[a] - xi;
                        re[a] += xr; im[a] += xi;
                    }
                }
            }
            float[] magnitudes = new float[n / 2];
            for (int k = 0; k < n / 2; k++)
            {
                magnitudes[k] = (float)(2 * Math.Sqrt(re[k] * re[k] + im[k] * im[k]) / n);
            }
            return magnitudes;
        }
    }
}
