using System;
using System.IO;
using Xunit;

// The engine, the settings folder and RentalixApplication are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rentalix.Tests
{
    /// <summary>
    /// Points the application's data folder (LocalApplicationData) at a temporary folder, before
    /// anything reads it.
    /// </summary>
    internal static class Home
    {
        internal static readonly string Folder = Prepare();

        private static string Prepare()
        {
            string folder = Path.Combine(Path.GetTempPath(), "rentalix-tests", "home-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            return folder;
        }
    }
}
