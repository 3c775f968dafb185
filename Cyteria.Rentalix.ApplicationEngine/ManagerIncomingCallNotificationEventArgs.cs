/*
 * Event data carrying one information string, set by the constructor and still writable
 * afterwards.
 */
using System;

namespace Cyteria.Rentalix.ApplicationEngine
{
    public class ManagerIncomingCallNotificationEventArgs : EventArgs
    {
        public ManagerIncomingCallNotificationEventArgs(string info)
        {
            this.Info = info;
        }

        public string Info
        {
            get;
            set;
        }
    }
}
