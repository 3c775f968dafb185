using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Cyteria.Rentalix.ApplicationEngine;
using Cyteria.Rentalix.Gui;
using Cyteria.Rentalix.ServerConfiguration;

namespace Rentalix.Tests
{
    /// <summary>
    /// Opens the program's main window as Program.Main does, with the phone pointed at a loopback
    /// SIP peer, and reaches its controls by name.
    /// </summary>
    internal static class Gui
    {
        internal static readonly UdpClient SipPeer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));

        internal static int SipPeerPort
        {
            get { return ((IPEndPoint)SipPeer.Client.LocalEndPoint).Port; }
        }

        internal static Workbench Open()
        {
            RentalixApplication application = ApplicationEngineTests.Application();
            if (application.Phone.Configuration == null)
            {
                application.Phone.Configuration = new PhoneConfiguration { IsEnaled = true, Host = "127.0.0.1:" + SipPeerPort, User = "studio" };
                application.Phone.Init();
            }
            Workbench workbench = Workbench.Instance;
            workbench.Show();
            workbench.NavigateToHomePage();
            UiControlsTests.Pump(100);
            return workbench;
        }

        internal static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        internal static T Page<T>(Workbench workbench) where T : Control
        {
            return (T)Find<Panel>(workbench, "PagePanel").Controls[0];
        }

        internal static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        internal static bool PumpUntil(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                UiControlsTests.Pump(20);
            }
            return true;
        }
    }
}
