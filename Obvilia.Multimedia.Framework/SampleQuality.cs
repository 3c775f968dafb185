/*
 * Sample width; each value equals its bit count, 8 or 16.
 */
namespace Obvilia.Multimedia.Framework
{
    public enum SampleQuality
    {
        OneByte = 8,
        TwoBytes = 16
    }
}
