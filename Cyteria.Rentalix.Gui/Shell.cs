using System;
using System.Diagnostics;

namespace Cyteria.Rentalix.Gui
{
    /// <summary>
    /// Opens a folder or a web address with the desktop's handler. Mono on Linux does not hand
    /// Process.Start(path) to xdg-open, so there xdg-open is called by name.
    /// </summary>
    internal static class Shell
    {
        internal static void Open(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + target + "\"");
            }
            else
            {
                Process.Start(target);
            }
        }
    }
}
