/*
 * Builds test fixtures. Folder gives each caller its own new directory under the temp path. Tone
 * writes a WAV file of a sine tone into such a directory. WaitFor polls a condition while keeping
 * the window message loop running.
 */
using System;
using System.IO;
using System.Threading;

namespace Rentalix.Tests
{
    /// <summary>
    /// Test data: 16-bit stereo PCM WAV files of a sine tone, written to a temporary folder.
    /// </summary>
    internal static class Audio
    {
        internal static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "rentalix-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        internal static string Tone(double seconds, double frequency, string name = null)
        {
            const int rate = 44100;
            string path = Path.Combine(Folder(), (name ?? "tone") + ".wav");
            // The header written below declares 44100 Hz, two channels and 16 bits, so each frame
            // is 4 bytes. For 10 s that is 441000 frames and 1764000 data bytes. The RIFF size
            // adds 36 for the rest of the header after that field.
            int frames = (int)(seconds * rate);
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write("RIFF".ToCharArray()); w.Write(36 + frames * 4); w.Write("WAVEfmt ".ToCharArray());
                w.Write(16); w.Write((short)1); w.Write((short)2); w.Write(rate); w.Write(rate * 4); w.Write((short)4); w.Write((short)16);
                w.Write("data".ToCharArray()); w.Write(frames * 4);
                for (int i = 0; i < frames; i++)
                {
                    // An amplitude of 16000 stays below the 16-bit limit of 32767, and the same
                    // sample is written to both channels.
                    short s = (short)(16000 * Math.Sin(2 * Math.PI * frequency * i / rate));
                    w.Write(s); w.Write(s);
                }
            }
            return path;
        }

        /// <summary>
        /// Waits while pumping window messages, since the program's handlers may wait on the
        /// window thread.
        /// </summary>
        internal static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                // The deadline is wall-clock time, 5 s by default; when it passes, the wait gives
                // up with false.
                if (DateTime.Now > end)
                {
                    return false;
                }
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
    }
}
