using System;
using System.IO;
using Xunit;

// The engine, the settings folder and RentalixApplication are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rentalix.Tests
{
    /// <summary>
    /// Empties the application's data folder (LocalApplicationData, which Rentalix.runsettings
    /// points at a folder of the tests') before the application reads it, then gives it a saved
    /// connexion with the phone's account (the loopback SIP peer) and a phone file with its port.
    /// </summary>
    internal static class Home
    {
        internal static readonly string Folder = Prepare();

        private static string Prepare()
        {
            string folder = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            if (Directory.Exists(Path.Combine(folder, "Cyteria")))
            {
                Directory.Delete(Path.Combine(folder, "Cyteria"), true);
            }
            string files = Path.Combine(folder, "Cyteria", "BC46FC08-A3F2-4624-87EB-748040E6A68F");
            Directory.CreateDirectory(files);
            File.WriteAllText(Path.Combine(files, "AAD43932-CBD3-41AC-860D-7FC73AC47AE0"), "<ConnexionManager><ServerConfiguration><PhoneConfiguration><IsEnaled>true</IsEnaled><Host>127.0.0.1:" + Gui.SipPeerPort + "</Host><User>studio</User></PhoneConfiguration></ServerConfiguration></ConnexionManager>");
            File.WriteAllText(Path.Combine(files, "3D7092B1-243A-46F4-8338-0FF2D74C0763"), "<PhoneManager><Configuration><Port>" + Gui.PhonePort + "</Port></Configuration></PhoneManager>");
            return folder;
        }
    }
}
