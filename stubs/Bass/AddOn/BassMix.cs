// Stand-in for the BASSmix add-on (Un4seen.Bass.AddOn.Mix), which is not served: a mixer channel
// sums the playing channels plugged into it, and a split stream mirrors its source.
namespace Un4seen.Bass.AddOn.Mix
{
    public static class BassMix
    {
        public static int BASS_Mixer_StreamCreate(int freq, int chans, BASSFlag flags)
        {
            return Bass.Add(new Channel(new float[0], freq, chans) { Endless = true, IsMixer = true });
        }

        /// <summary>
        /// Flags are ignored and any channel is taken, where BASSmix accepts only decoding channels
        /// and refuses one already plugged into a mixer.
        /// </summary>
        public static bool BASS_Mixer_StreamAddChannel(int handle, int channel, BASSFlag flags)
        {
            lock (Bass.Sync)
            {
                Channel mixer = Bass.Get(handle);
                if (mixer == null || Bass.Get(channel) == null || mixer.Sources.Contains(channel))
                {
                    return false;
                }
                mixer.Sources.Add(channel);
                return true;
            }
        }

        public static bool BASS_Mixer_ChannelRemove(int handle)
        {
            lock (Bass.Sync)
            {
                bool removed = false;
                foreach (Channel mixer in Bass.Channels.Values)
                {
                    removed |= mixer.Sources.Remove(handle);
                }
                return removed;
            }
        }

        public static int BASS_Split_StreamCreate(int channel, BASSFlag flags, int[] chanmap)
        {
            Channel source = Bass.Get(channel);
            if (source == null)
            {
                return 0;
            }
            return Bass.Add(new Channel(new float[0], source.Rate, source.Chans) { Endless = true, SplitOf = channel });
        }
    }
}
