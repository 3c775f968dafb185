/*
 * Holds the broadcast settings common to every server kind; the three empty subclasses add nothing
 * and act only as type tags that the processor factory tests to pick a server class.
 */
namespace Cyteria.Rentalix.ServerConfiguration
{
    /// <summary>
    /// Where and how the mix is broadcast; BitRate is in kbps.
    /// </summary>
    public abstract class DiffusionServerConfiguration
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Read only by the Icecast processor.
        /// </summary>
        public string MountPoint { get; set; }
        public string StationName { get; set; }
        public string Url { get; set; }
        public string Genre { get; set; }
        public int BitRate { get; set; }
    }

    public class IceCast2Configuration : DiffusionServerConfiguration
    {
    }

    public class ShoutCastConfiguration : DiffusionServerConfiguration
    {
    }

    public class ShoutCast2Configuration : DiffusionServerConfiguration
    {
    }
}
