using System;
using Cyteria.Rentalix.EncoderConfiguration;
using Un4seen.Bass.Misc;

namespace Cyteria.Rentalix.StreamProcessors
{
    /// <summary>
    /// Builds the encoder that a configuration describes; only LAME (MP3) is available.
    /// </summary>
    public static class AudioEncoderStreamProcessorFactory
    {
        public static AudioEncoderStreamProcessor GetEncoder(AudioEncoderConfiguration configuration)
        {
            if (configuration is LameEncoderConfiguration)
            {
                return new AudioEncoderStreamProcessor(new EncoderLAME(0) { LAME_Bitrate = configuration.BitRate });
            }
            throw new NotSupportedException(configuration == null ? "null" : configuration.GetType().Name);
        }
    }
}
