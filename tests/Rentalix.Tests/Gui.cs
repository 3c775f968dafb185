/*
 * Shared state and helpers for the window tests. One loopback UDP socket, SipPeer, stands in as
 * the remote SIP side for every test, and PhonePort is fixed once for the type. Open shows the
 * single Workbench and records window-thread exceptions, which PumpUntil then rethrows while it
 * waits. Find, Page and Call reach controls and non-public handlers by name.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Cyteria.Rentalix.Gui;

namespace Rentalix.Tests
{
    /// <summary>
    /// Opens the program's main window as Program.Main does, and reaches its controls by name;
    /// the phone's account points at a loopback SIP peer (see Home).
    /// </summary>
    internal static class Gui
    {
        internal static readonly UdpClient SipPeer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));

        internal static readonly int PhonePort = FreePort();

        internal static int FreePort()
        {
            using (UdpClient probe = new UdpClient(0))
            {
                // The socket is disposed before the method returns, leaving the port free for the
                // caller to bind.
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
        }

        internal static string SipReceive()
        {
            // The timeout is set on each call, so Receive throws a SocketException after 5 s with
            // nothing received.
            SipPeer.Client.ReceiveTimeout = 5000;
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            return System.Text.Encoding.UTF8.GetString(SipPeer.Receive(ref from));
        }

        internal static void SipSend(IPEndPoint to, string text)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
            SipPeer.Send(bytes, bytes.Length, to);
        }

        internal static int SipPeerPort
        {
            get { return ((IPEndPoint)SipPeer.Client.LocalEndPoint).Port; }
        }

        internal static Workbench Open()
        {
            ApplicationEngineTests.Application();
            Workbench workbench = Workbench.Instance;
            // Removing the handler first keeps repeated Open calls from attaching it more than
            // once.
            Application.ThreadException -= Record;
            Application.ThreadException += Record;
            workbench.Show();
            workbench.NavigateToHomePage();
            UiControlsTests.Pump(100);
            return workbench;
        }

        /// <summary>
        /// An exception in a window's handler would close the program: the next pump throws it.
        /// </summary>
        private static void Record(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            failure = e.Exception;
        }

        private static Exception failure;

        internal static T Find<T>(Control root, string name) where T : Control
        {
            // Searches the whole subtree; if nothing matches, the [0] index throws.
            return (T)root.Controls.Find(name, true)[0];
        }

        internal static T Page<T>(Workbench workbench) where T : Control
        {
            return (T)Find<Panel>(workbench, "PagePanel").Controls[0];
        }

        internal static object Call(object target, string method, params object[] args)
        {
            // Looks only at non-public instance methods, and exceptions from the handler arrive
            // wrapped in TargetInvocationException.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        internal static bool PumpUntil(Func<bool> condition, int milliseconds = 5000)
        {
            return Audio.WaitFor(() =>
            {
                if (failure != null)
                {
                    // Wraps the recorded window exception so the test fails at its next poll.
                    throw new Exception("window handler failed", failure);
                }
                return condition();
            }, milliseconds);
        }
    }
}
