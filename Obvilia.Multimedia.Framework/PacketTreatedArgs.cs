/*
 * Payload for packet-treated events: an Ok or Nok result plus a free-text message. Unlike the
 * running-state args, it does not derive from EventArgs.
 */
namespace Obvilia.Multimedia.Framework
{
    public class PacketTreatedArgs
    {
        private string message;
        private PacketTreatementMessage result;

        public string Message
        {
            get
            {
                return this.message;
            }
            set
            {
                this.message = value;
            }
        }

        public PacketTreatementMessage Result
        {
            get
            {
                return this.result;
            }
            set
            {
                this.result = value;
            }
        }
    }
}
