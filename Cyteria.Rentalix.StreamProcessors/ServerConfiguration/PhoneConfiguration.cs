namespace Cyteria.Rentalix.ServerConfiguration
{
    /// <summary>
    /// SIP account of the phone; Port is the local port the phone listens on.
    /// </summary>
    public class PhoneConfiguration
    {
        public bool IsEnaled { get; set; }
        public string Host { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public int Port { get; set; }
    }
}
