// Stand-in for the broadcast helper of the BASS .NET wrapper (Un4seen.Bass.Misc), which is not
// served: it joins an encoder to a streaming server, sends what the encoder gives, updates the
// title, reconnects after a lost connection and tells its listeners.
using System;
using System.Threading;

namespace Un4seen.Bass.Misc
{
    public enum BroadCastEventType
    {
        Connected,
        Disconnected,
        ConnectionLost,
        MetaLine
    }

    public class BroadCastEventArgs : EventArgs
    {
        public BroadCastEventArgs(BroadCastEventType eventType, object data)
        {
            this.EventType = eventType;
            this.Data = data;
            this.DateTime = DateTime.Now;
        }

        public BroadCastEventType EventType { get; private set; }

        public object Data { get; private set; }

        public DateTime DateTime { get; private set; }
    }

    public class BroadCast
    {
        private readonly EncoderLAME encoder;
        private DateTime connectedAt;
        private DateTime lostAt;
        private int reconnecting;

        public BroadCast(IStreamingServer server)
        {
            this.Server = server;
            // Only an EncoderLAME feeds the server in this stub, so with any other encoder it
            // connects but sends nothing. BASS.NET broadcasts from any encoder.
            this.encoder = server.Encoder as EncoderLAME;
        }

        public event EventHandler<BroadCastEventArgs> Notification;

        public IStreamingServer Server { get; private set; }

        public bool AutoReconnect { get; set; }

        public int ReconnectTimeout { get; set; }

        public long TotalBytesSend { get; private set; }

        public bool IsConnected
        {
            get { return this.Server.IsConnected; }
        }

        public TimeSpan TotalConnectionTime
        {
            get { return this.IsConnected ? DateTime.Now - this.connectedAt : TimeSpan.Zero; }
        }

        /// <summary>
        /// Connects to the server and starts the encoder when it is not running yet.
        /// </summary>
        public bool AutoConnect()
        {
            if (!this.Server.Connect())
            {
                return false;
            }
            this.connectedAt = DateTime.Now;
            if (this.encoder != null)
            {
                this.encoder.Encoded -= this.Send;
                this.encoder.Encoded += this.Send;
                if (!this.encoder.IsActive)
                {
                    this.encoder.Start(null, IntPtr.Zero, false);
                }
            }
            this.Raise(BroadCastEventType.Connected, null);
            return true;
        }

        public void Disconnect()
        {
            if (this.encoder != null)
            {
                this.encoder.Encoded -= this.Send;
                this.encoder.Stop();
            }
            this.Server.Disconnect();
            this.Raise(BroadCastEventType.Disconnected, null);
        }

        public void UpdateTitle(string song, string url)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                if (this.Server.UpdateTitle(song, url))
                {
                    this.Raise(BroadCastEventType.MetaLine, song);
                }
            });
        }

        private void Send(byte[] buffer, int length)
        {
            if (this.Server.IsConnected)
            {
                if (this.Server.SendData(buffer, length) > 0)
                {
                    this.TotalBytesSend += length;
                    return;
                }
                this.lostAt = DateTime.Now;
                this.Raise(BroadCastEventType.ConnectionLost, null);
            }
            else if (this.AutoReconnect && (DateTime.Now - this.lostAt).TotalSeconds >= this.ReconnectTimeout && Interlocked.Exchange(ref this.reconnecting, 1) == 0)
            {
                ThreadPool.QueueUserWorkItem(state =>
                {
                    this.lostAt = DateTime.Now;
                    if (this.Server.Connect())
                    {
                        this.connectedAt = DateTime.Now;
                        this.Raise(BroadCastEventType.Connected, null);
                    }
                    this.reconnecting = 0;
                });
            }
        }

        private void Raise(BroadCastEventType type, object data)
        {
            EventHandler<BroadCastEventArgs> handler = this.Notification;
            if (handler != null)
            {
                handler(this, new BroadCastEventArgs(type, data));
            }
        }
    }
}
