/*
 * Starts StartProbe.exe under mono with XDG_DATA_HOME pointed at a folder from Audio.Folder. It
 * reads what the probe prints, then checks the application data left under that folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Rentalix.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramOpensTheWindowTicksAndSavesEveryManagerOnCloseWithTheMicrophoneLive()
        {
            string data = Audio.Folder();
            ProcessStartInfo start = new ProcessStartInfo("mono", "StartProbe.exe")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            start.EnvironmentVariables["XDG_DATA_HOME"] = data;
            using (Process program = Process.Start(start))
            {
                // The probe prints the window title and clock twice and then closed. The two clock
                // lines must differ, and the process must exit within 20 seconds.
                string first = program.StandardOutput.ReadLine();
                string second = program.StandardOutput.ReadLine();
                Assert.Equal("closed", program.StandardOutput.ReadLine());
                Assert.True(program.WaitForExit(20000));
                Assert.StartsWith("Rentalix ", first);
                Assert.NotEqual(first, second);
            }
            // Takes the first directory under data/Cyteria whose name starts with the given
            // prefix; it must hold five files.
            string folder = Directory.GetDirectories(Path.Combine(data, "Cyteria"), "BC46FC08*")[0];
            Assert.Equal(5, Directory.GetFiles(folder).Length);
        }
    }
}
