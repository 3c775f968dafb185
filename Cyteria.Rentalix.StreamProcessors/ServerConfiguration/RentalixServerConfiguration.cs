namespace Cyteria.Rentalix.ServerConfiguration
{
    /// <summary>
    /// What the back office gives an account: its diffusion server and its phone.
    /// </summary>
    public class RentalixServerConfiguration
    {
        public DiffusionServerConfiguration DiffusionServer { get; set; }
        public PhoneConfiguration PhoneConfiguration { get; set; }
    }
}
