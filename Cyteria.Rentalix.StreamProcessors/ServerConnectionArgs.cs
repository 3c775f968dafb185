/*
 * Event data telling whether the server connection is up and at what time, both fixed when the
 * object is made.
 */
using System;

namespace Cyteria.Rentalix.StreamProcessors
{
    public class ServerConnectionArgs : EventArgs
    {
        public ServerConnectionArgs(bool isConnected, DateTime time)
        {
            this.IsConnected = isConnected;
            this.Time = time;
        }

        public bool IsConnected { get; private set; }

        public DateTime Time { get; private set; }
    }
}
