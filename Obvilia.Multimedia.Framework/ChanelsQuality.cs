/*
 * Channel layout; the values 1 and 2 equal the channel counts.
 */
namespace Obvilia.Multimedia.Framework
{
    public enum ChanelsQuality
    {
        Mono = 1,
        Stereo = 2
    }
}
