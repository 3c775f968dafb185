/*
 * Event data carrying one integer session id, set by the constructor and still writable
 * afterwards.
 */
using System;

namespace Cyteria.Rentalix.ApplicationEngine
{
    public class ManagerCallStateRefreshEventArgs : EventArgs
    {
        public ManagerCallStateRefreshEventArgs(int sessionId)
        {
            this.SessionId = sessionId;
        }

        public int SessionId
        {
            get;
            set;
        }
    }
}
