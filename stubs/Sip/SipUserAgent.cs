// Stand-in for the phone's SIP stack, which no served package provides: a minimal SIP user agent
// over UDP. It places and takes one call at a time (INVITE, 180, 200, ACK, BYE, CANCEL, both
// ways), without registration, authentication or media.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Sip
{
    public class SipUserAgent : IDisposable
    {
        private enum CallState
        {
            Idle,
            Calling,
            Ringing,
            Answering,
            Active
        }

        private readonly object sync = new object();
        private readonly string user;
        private readonly string host;
        private readonly int requestedPort;
        private UdpClient socket;
        private CallState state;
        private IPEndPoint remote;
        private string callId, localParty, remoteParty, remoteTarget, inviteBranch, requestUri;
        private int cseq;
        private Message invite;
        private byte[] lastResponse;

        public SipUserAgent(string user, string host, int localPort)
        {
            this.user = string.IsNullOrEmpty(user) ? "rentalix" : user;
            this.host = host;
            this.requestedPort = localPort;
        }

        /// <summary>
        /// Raised with the caller's number when a call comes in; it rings until Answer or Hangup.
        /// </summary>
        public event EventHandler<string> IncomingCall;

        public event EventHandler Ringing;

        public event EventHandler Established;

        public event EventHandler Ended;

        public int LocalPort
        {
            get { return ((IPEndPoint)this.socket.Client.LocalEndPoint).Port; }
        }

        public void Start()
        {
            this.socket = new UdpClient(new IPEndPoint(IPAddress.Any, this.requestedPort));
            Thread listener = new Thread(this.Listen) { IsBackground = true, Name = "SIP stand-in" };
            listener.Start();
        }

        public void Dispose()
        {
            if (this.socket != null)
            {
                this.socket.Close();
            }
        }

        /// <summary>
        /// Invites number@host, where host may carry a port (5060 when it does not).
        /// </summary>
        public bool Invite(string number)
        {
            lock (this.sync)
            {
                if (this.state != CallState.Idle)
                {
                    return false;
                }
                string[] parts = this.host.Split(':');
                IPAddress address;
                if (!IPAddress.TryParse(parts[0], out address))
                {
                    address = Array.Find(Dns.GetHostAddresses(parts[0]), a => a.AddressFamily == AddressFamily.InterNetwork);
                }
                this.remote = new IPEndPoint(address, parts.Length > 1 ? int.Parse(parts[1]) : 5060);
                this.callId = Guid.NewGuid().ToString("N") + "@rentalix";
                this.localParty = string.Format("<sip:{0}@{1}>;tag={2}", this.user, parts[0], NewTag());
                this.requestUri = string.Format("sip:{0}@{1}", number, this.host);
                this.remoteParty = "<" + this.requestUri + ">";
                this.remoteTarget = this.requestUri;
                this.inviteBranch = NewBranch();
                this.cseq = 1;
                this.state = CallState.Calling;
                this.Send(this.Request("INVITE", this.requestUri, this.inviteBranch, this.cseq, true), this.remote);
                return true;
            }
        }

        /// <summary>
        /// Takes the ringing incoming call.
        /// </summary>
        public void Answer()
        {
            lock (this.sync)
            {
                if (this.state == CallState.Ringing)
                {
                    this.state = CallState.Answering;
                    this.Respond(this.invite, "200 OK");
                }
            }
        }

        /// <summary>
        /// Ends the call: BYE when it is up, CANCEL while ours rings, 486 to one ringing here.
        /// </summary>
        public void Hangup()
        {
            bool ended = true;
            lock (this.sync)
            {
                switch (this.state)
                {
                    case CallState.Active:
                    case CallState.Answering:
                        this.Send(this.Request("BYE", this.remoteTarget, NewBranch(), ++this.cseq, false), this.remote);
                        break;
                    case CallState.Calling:
                        this.Send(this.Request("CANCEL", this.requestUri, this.inviteBranch, this.cseq, false, true), this.remote);
                        break;
                    case CallState.Ringing:
                        this.Respond(this.invite, "486 Busy Here");
                        break;
                    default:
                        ended = false;
                        break;
                }
                this.state = CallState.Idle;
            }
            if (ended)
            {
                this.Raise(this.Ended);
            }
        }

        private void Listen()
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] data;
                try
                {
                    data = this.socket.Receive(ref from);
                }
                catch (SocketException)
                {
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Message message = Message.Parse(Encoding.UTF8.GetString(data));
                if (message != null)
                {
                    this.Handle(message, from);
                }
            }
        }

        private void Handle(Message message, IPEndPoint from)
        {
            EventHandler raise = null;
            string caller = null;
            lock (this.sync)
            {
                bool sameCall = message.Header("Call-ID") == this.callId;
                if (message.IsResponse)
                {
                    if (!sameCall || !message.Header("CSeq").EndsWith("INVITE") || this.state != CallState.Calling)
                    {
                        return;
                    }
                    if (message.Status == 180 || message.Status == 183)
                    {
                        raise = this.Ringing;
                    }
                    else if (message.Status >= 200 && message.Status < 300)
                    {
                        this.remoteParty = message.Header("To");
                        this.remoteTarget = Uri(message.Header("Contact")) ?? this.requestUri;
                        this.state = CallState.Active;
                        this.Send(this.Request("ACK", this.remoteTarget, NewBranch(), this.cseq, false), this.remote);
                        raise = this.Established;
                    }
                    else if (message.Status >= 300)
                    {
                        this.remoteParty = message.Header("To");
                        this.Send(this.Request("ACK", this.requestUri, this.inviteBranch, this.cseq, false, true), this.remote);
                        this.state = CallState.Idle;
                        raise = this.Ended;
                    }
                }
                else if (message.Method == "INVITE")
                {
                    if (sameCall && this.lastResponse != null)
                    {
                        this.Send(this.lastResponse, from);
                    }
                    else if (this.state != CallState.Idle)
                    {
                        this.Reply(message, "486 Busy Here", from, NewTag());
                    }
                    else
                    {
                        this.invite = message;
                        this.remote = from;
                        this.callId = message.Header("Call-ID");
                        this.remoteParty = message.Header("From");
                        this.localParty = message.Header("To") + ";tag=" + NewTag();
                        this.remoteTarget = Uri(message.Header("Contact")) ?? Uri(this.remoteParty);
                        this.cseq = 0;
                        this.state = CallState.Ringing;
                        this.Respond(message, "180 Ringing");
                        caller = User(this.remoteParty);
                    }
                }
                else if (message.Method == "ACK")
                {
                    if (sameCall && this.state == CallState.Answering)
                    {
                        this.state = CallState.Active;
                        raise = this.Established;
                    }
                }
                else if (message.Method == "BYE" || message.Method == "CANCEL")
                {
                    this.Reply(message, "200 OK", from, null);
                    if (sameCall && this.state != CallState.Idle)
                    {
                        if (message.Method == "CANCEL" && this.state == CallState.Ringing)
                        {
                            this.Respond(this.invite, "487 Request Terminated");
                        }
                        this.state = CallState.Idle;
                        raise = this.Ended;
                    }
                }
                else
                {
                    this.Reply(message, "200 OK", from, null);
                }
            }
            if (caller != null)
            {
                EventHandler<string> incoming = this.IncomingCall;
                if (incoming != null)
                {
                    incoming(this, caller);
                }
            }
            this.Raise(raise);
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Answers the incoming INVITE within its dialog, remembering the answer for repeats.
        /// </summary>
        private void Respond(Message request, string status)
        {
            this.lastResponse = this.Reply(request, status, this.remote, null);
        }

        private byte[] Reply(Message request, string status, IPEndPoint to, string tag)
        {
            StringBuilder text = new StringBuilder("SIP/2.0 " + status + "\r\n");
            foreach (string via in request.Headers("Via"))
            {
                text.Append("Via: " + via + "\r\n");
            }
            string toHeader = request == this.invite ? this.localParty : request.Header("To");
            if (tag != null)
            {
                toHeader += ";tag=" + tag;
            }
            text.Append("From: " + request.Header("From") + "\r\n");
            text.Append("To: " + toHeader + "\r\n");
            text.Append("Call-ID: " + request.Header("Call-ID") + "\r\n");
            text.Append("CSeq: " + request.Header("CSeq") + "\r\n");
            if (status.StartsWith("200") && request.Method == "INVITE")
            {
                text.Append("Contact: <" + this.ContactUri(to) + ">\r\n");
            }
            text.Append("Content-Length: 0\r\n\r\n");
            byte[] bytes = Encoding.UTF8.GetBytes(text.ToString());
            this.Send(bytes, to);
            return bytes;
        }

        private byte[] Request(string method, string uri, string branch, int sequence, bool contact, bool withoutRemoteTag = false)
        {
            string to = withoutRemoteTag ? this.remoteParty.Split(';')[0] : this.remoteParty;
            StringBuilder text = new StringBuilder(string.Format("{0} {1} SIP/2.0\r\n", method, uri));
            text.Append(string.Format("Via: SIP/2.0/UDP {0};branch={1};rport\r\n", this.Local(this.remote), branch));
            text.Append("Max-Forwards: 70\r\n");
            text.Append("From: " + this.localParty + "\r\n");
            text.Append("To: " + to + "\r\n");
            text.Append("Call-ID: " + this.callId + "\r\n");
            text.Append(string.Format("CSeq: {0} {1}\r\n", sequence, method));
            if (contact)
            {
                text.Append("Contact: <" + this.ContactUri(this.remote) + ">\r\n");
            }
            text.Append("User-Agent: Rentalix\r\nContent-Length: 0\r\n\r\n");
            return Encoding.UTF8.GetBytes(text.ToString());
        }

        private string ContactUri(IPEndPoint to)
        {
            return string.Format("sip:{0}@{1}", this.user, this.Local(to));
        }

        /// <summary>
        /// This machine's address towards the peer, with the bound port.
        /// </summary>
        private string Local(IPEndPoint to)
        {
            using (UdpClient probe = new UdpClient())
            {
                probe.Connect(to);
                return ((IPEndPoint)probe.Client.LocalEndPoint).Address + ":" + this.LocalPort;
            }
        }

        private void Send(byte[] data, IPEndPoint to)
        {
            this.socket.Send(data, data.Length, to);
        }

        private static string NewTag()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private static string NewBranch()
        {
            return "z9hG4bK" + Guid.NewGuid().ToString("N").Substring(0, 16);
        }

        private static string Uri(string header)
        {
            if (header == null)
            {
                return null;
            }
            int start = header.IndexOf('<'), end = header.IndexOf('>');
            return start >= 0 && end > start ? header.Substring(start + 1, end - start - 1) : header.Split(';')[0].Trim();
        }

        private static string User(string header)
        {
            string uri = Uri(header) ?? "";
            int colon = uri.IndexOf(':'), at = uri.IndexOf('@');
            return at > colon ? uri.Substring(colon + 1, at - colon - 1) : uri;
        }

        private class Message
        {
            private readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();

            public string Method;
            public int Status;

            public bool IsResponse
            {
                get { return this.Method == null; }
            }

            public static Message Parse(string text)
            {
                string[] lines = text.Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None)[0].Split(new[] { "\r\n" }, StringSplitOptions.None);
                string[] first = lines[0].Split(' ');
                if (first.Length < 3)
                {
                    return null;
                }
                Message message = new Message();
                if (first[0] == "SIP/2.0")
                {
                    int.TryParse(first[1], out message.Status);
                }
                else
                {
                    message.Method = first[0];
                }
                for (int i = 1; i < lines.Length; i++)
                {
                    int colon = lines[i].IndexOf(':');
                    if (colon > 0)
                    {
                        message.headers.Add(new KeyValuePair<string, string>(lines[i].Substring(0, colon).Trim(), lines[i].Substring(colon + 1).Trim()));
                    }
                }
                return message;
            }

            public IEnumerable<string> Headers(string name)
            {
                foreach (KeyValuePair<string, string> header in this.headers)
                {
                    if (string.Equals(header.Key, name, StringComparison.OrdinalIgnoreCase))
                    {
                        yield return header.Value;
                    }
                }
            }

            public string Header(string name)
            {
                foreach (string value in this.Headers(name))
                {
                    return value;
                }
                return null;
            }
        }
    }
}
