namespace Cyteria.Rentalix.EncoderConfiguration
{
    /// <summary>
    /// Settings of an encoder; BitRate is in kbps.
    /// </summary>
    public abstract class AudioEncoderConfiguration
    {
        public int BitRate { get; set; }
    }

    public class LameEncoderConfiguration : AudioEncoderConfiguration
    {
    }

    public class AACEncoderConfiguration : AudioEncoderConfiguration
    {
    }

    public class OGGEncoderConfiguration : AudioEncoderConfiguration
    {
    }
}
