using Obvilia.Multimedia.Framework;

namespace Cyteria.Rentalix.StreamProcessors
{
    /// <summary>
    /// The monitor output on the default device: Input is the channel heard, 0 for none.
    /// </summary>
    public class AudioDeviceOutputBassStreamProcessor : AudioDeviceOutputStreamProcessor
    {
        public AudioDeviceOutputBassStreamProcessor() : base(false)
        {
        }

        public override void AttachInput(int input)
        {
            this.Input = input;
        }
    }
}
