/*
 * Drives the diffusion manager and the phone manager end to end on loopback sockets. The diffusion
 * test runs against a fake Icecast listener and the back-office helper from
 * ApplicationEngineTests, and checks the manager's state before and after Init. The phone tests
 * play the remote SIP side on a UdpClient. Receive reads the phone's datagrams, Header picks
 * values out of them, and Answer builds responses that echo the request's dialog headers, so each
 * message must follow from the previous one. The last test uses the application's own phone, whose
 * INVITE reaches Gui.SipPeer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Cyteria.Rentalix.ApplicationEngine;
using Cyteria.Rentalix.ServerConfiguration;
using Xunit;

namespace Rentalix.Tests
{
    public class DiffusionAndPhoneTests
    {
        [Fact]
        public void DiffusionKicksConnectsAndRuns()
        {
            ApplicationEngineTests.Application();
            TcpListener icecast = new TcpListener(IPAddress.Loopback, 0);
            icecast.Start();
            // The first request captured by this helper is later checked to be a kick.
            Task<List<string>> kick = ApplicationEngineTests.BackOffice("ok", 1);
            Task<string> source = Task.Run(() =>
            {
                TcpClient client = icecast.AcceptTcpClient();
                string head = BroadcastTests.ReadHead(client.GetStream());
                BroadcastTests.Answer(client.GetStream(), "HTTP/1.0 200 OK\r\n\r\n");
                return head;
            });
            // Loading from a path that does not exist yields a manager with no server
            // configuration, which is why the Init below throws.
            DiffusionManager diffusion = DiffusionManager.Load("/nonexistent/diffusion.xml");
            Exception crash = null;
            // Starting before Init must not crash another thread. Any unhandled exception within
            // 300 ms is recorded and fails the assertion.
            UnhandledExceptionEventHandler record = (s, e) => crash = (Exception)e.ExceptionObject;
            AppDomain.CurrentDomain.UnhandledException += record;
            diffusion.StartDiffusion();
            Assert.False(Audio.WaitFor(() => crash != null, 300));
            AppDomain.CurrentDomain.UnhandledException -= record;
            Assert.Throws<Cyteria.Rentalix.ApplicationEngine.Exceptions.DiffusionServerConfigurationException>(() => diffusion.Init());
            diffusion.DiffusionServerConfiguration = new IceCast2Configuration { Host = "127.0.0.1", Port = ((IPEndPoint)icecast.LocalEndpoint).Port, Password = "hackme", MountPoint = "/live", BitRate = 64 };
            float[] spectrum = null;
            diffusion.NewSpectrogram += fft => spectrum = fft;
            diffusion.Init();
            Assert.True(diffusion.Initialised);
            // Spectrum data arrives through the event once Init has run, before diffusion is
            // started; at least 46 values are expected.
            Assert.True(Audio.WaitFor(() => spectrum != null && spectrum.Length >= 46));
            // The encoder's bitrate follows the 64 set in the server configuration.
            Assert.Equal(64, diffusion.EncoderConfiguration.BitRate);
            diffusion.StartDiffusion();
            Assert.True(Audio.WaitFor(() => diffusion.Running, 10000));
            Assert.True(diffusion.Connected);
            Assert.StartsWith("GET /kick?format=texte&login=", kick.Result[0]);
            Assert.StartsWith("SOURCE /live HTTP/1.0\r\n", source.Result);
            diffusion.StopDiffusion();
            Assert.True(Audio.WaitFor(() => !diffusion.Running));
            icecast.Stop();
            // Saves both to the program's own path and to a temporary one; readiness is then
            // checked on the program path.
            diffusion.Save(ApplicationPaths.diffusionFilePath);
            diffusion.Save(Path.Combine(Audio.Folder(), "diffusion.xml"));
            Assert.True(DiffusionManager.IsManagerReady(ApplicationPaths.diffusionFilePath));
        }

        private static PhoneManager Phone(int peerPort)
        {
            // Loading from a missing file leaves Configuration null, so the test must supply one
            // before calling Init.
            PhoneManager phone = PhoneManager.Load("/nonexistent/phone.xml");
            Assert.Null(phone.Configuration);
            // The phone's host is the test peer's loopback port, and the phone's own port is a
            // free UDP port.
            phone.Configuration = new PhoneConfiguration { IsEnaled = true, Host = "127.0.0.1:" + peerPort, User = "studio", Port = Gui.FreePort() };
            phone.Init();
            return phone;
        }

        private static string Receive(UdpClient peer, out IPEndPoint from)
        {
            from = new IPEndPoint(IPAddress.Any, 0);
            // The sender is reported back so that replies go to the phone's socket.
            return Encoding.UTF8.GetString(peer.Receive(ref from));
        }

        private static string Header(string message, string name)
        {
            // Only the first line starting with the exact name and a colon counts; an absent
            // header gives null.
            foreach (string line in message.Split(new[] { "\r\n" }, StringSplitOptions.None))
            {
                if (line.StartsWith(name + ":"))
                {
                    return line.Substring(name.Length + 1).Trim();
                }
            }
            return null;
        }

        private static void Send(UdpClient peer, IPEndPoint to, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            peer.Send(bytes, bytes.Length, to);
        }

        private static string Answer(string request, string status, string toTag)
        {
            // Via, From, Call-ID and CSeq are copied so the phone can match the response to its
            // request. toTag is appended to To to add the peer's dialog tag, and Contact gives the
            // URI the phone addresses its ACK to.
            return "SIP/2.0 " + status + "\r\nVia: " + Header(request, "Via") + "\r\nFrom: " + Header(request, "From") + "\r\nTo: " + Header(request, "To") + toTag +
                "\r\nCall-ID: " + Header(request, "Call-ID") + "\r\nCSeq: " + Header(request, "CSeq") + "\r\nContact: <sip:42@127.0.0.1>\r\nContent-Length: 0\r\n\r\n";
        }

        [Fact]
        public void PhoneCallsOutAndEnds()
        {
            using (UdpClient peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // With a 5 s timeout, Receive throws instead of hanging if the phone sends
                // nothing.
                peer.Client.ReceiveTimeout = 5000;
                PhoneManager phone = Phone(((IPEndPoint)peer.Client.LocalEndPoint).Port);
                List<string> events = new List<string>();
                phone.CallActivating += (s, e) => events.Add("activating");
                phone.Calling += (s, e) => events.Add("calling");
                phone.CallActivated += (s, e) => events.Add("activated");
                phone.CallEnded += (s, e) => events.Add("ended");
                phone.Call("0612345678");
                IPEndPoint from;
                string invite = Receive(peer, out from);
                Assert.StartsWith("INVITE sip:0612345678@127.0.0.1:", invite);
                // Sends a provisional 180 and then a final 200, both tagged; the phone must answer
                // the 200 with an ACK to the Contact URI.
                Send(peer, from, Answer(invite, "180 Ringing", ";tag=peer"));
                Send(peer, from, Answer(invite, "200 OK", ";tag=peer"));
                Assert.StartsWith("ACK sip:42@127.0.0.1 SIP/2.0", Receive(peer, out from));
                Assert.True(Audio.WaitFor(() => events.Contains("activated")));
                phone.EndCall();
                string bye = Receive(peer, out from);
                Assert.StartsWith("BYE ", bye);
                // The BYE belongs to the established dialog, so its To header carries the peer's
                // tag.
                Assert.Contains(";tag=peer", Header(bye, "To"));
                // The events must arrive in this order, each exactly once.
                Assert.Equal(new[] { "activating", "calling", "activated", "ended" }, events);
            }
        }

        [Fact]
        public void PhoneTakesAnIncomingCallUntilTheCallerHangsUp()
        {
            using (UdpClient peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                peer.Client.ReceiveTimeout = 5000;
                PhoneManager phone = Phone(((IPEndPoint)peer.Client.LocalEndPoint).Port);
                string caller = null;
                bool activated = false, ended = false;
                phone.IncomingCallNotification += (s, e) => caller = e.Info;
                phone.CallActivated += (s, e) => activated = true;
                phone.CallEnded += (s, e) => ended = true;
                IPEndPoint to = new IPEndPoint(IPAddress.Loopback, phone.Configuration.Port);
                // These dialog headers are shared by the INVITE, ACK and BYE, so the caller's From
                // tag and Call-ID stay the same throughout.
                string dialog = "Via: SIP/2.0/UDP 127.0.0.1:" + ((IPEndPoint)peer.Client.LocalEndPoint).Port + ";branch=z9hG4bK1\r\nFrom: <sip:0698765432@127.0.0.1>;tag=caller\r\nTo: <sip:studio@127.0.0.1>\r\nCall-ID: incoming-1\r\n";
                Send(peer, to, "INVITE sip:studio@127.0.0.1 SIP/2.0\r\n" + dialog + "CSeq: 1 INVITE\r\nContact: <sip:0698765432@127.0.0.1>\r\nContent-Length: 0\r\n\r\n");
                IPEndPoint from;
                string ringing = Receive(peer, out from);
                Assert.StartsWith("SIP/2.0 180 Ringing", ringing);
                Assert.True(Audio.WaitFor(() => caller != null));
                // The notification carries the user part of the caller's From URI.
                Assert.Equal("0698765432", caller);
                // While the call is ringing, HangUp answers it: the phone replies with 200 OK.
                phone.HangUp();
                string ok = Receive(peer, out from);
                Assert.StartsWith("SIP/2.0 200 OK", ok);
                string tagged = Header(ok, "To");
                // The ACK and the later BYE carry the To header with the phone's tag from its 200
                // OK, so that they belong to the dialog.
                Send(peer, to, "ACK sip:studio@127.0.0.1 SIP/2.0\r\n" + dialog.Replace("To: <sip:studio@127.0.0.1>", "To: " + tagged) + "CSeq: 1 ACK\r\nContent-Length: 0\r\n\r\n");
                Assert.True(Audio.WaitFor(() => activated));
                // CSeq rises to 2 for the new request within the dialog.
                Send(peer, to, "BYE sip:studio@127.0.0.1 SIP/2.0\r\n" + dialog.Replace("To: <sip:studio@127.0.0.1>", "To: " + tagged) + "CSeq: 2 BYE\r\nContent-Length: 0\r\n\r\n");
                Assert.StartsWith("SIP/2.0 200 OK", Receive(peer, out from));
                Assert.True(Audio.WaitFor(() => ended));
            }
        }
    
        [Fact]
        public void MicrophoneStopsDuringACallAndComesBackAfter()
        {
            RentalixApplication application = ApplicationEngineTests.Application();
            Assert.True(application.StartInputDevice());
            // Calls through the application's phone, whose INVITE is read from Gui.SipPeer.
            application.Phone.Call("7");
            Assert.StartsWith("INVITE sip:7@", Gui.SipReceive());
            // While the call is being placed, the microphone input is stopped and deactivated.
            Assert.False(application.InputDeviceManager.IsRunning);
            Assert.False(application.InputDeviceManager.IsActivated);
            application.Phone.EndCall();
            // No 200 OK was sent, so ending the call cancels the pending INVITE, and the input is
            // running and activated again.
            Assert.StartsWith("CANCEL sip:7@", Gui.SipReceive());
            Assert.True(application.InputDeviceManager.IsRunning);
            Assert.True(application.InputDeviceManager.IsActivated);
            application.StopInputDevice();
        }
    }
}
