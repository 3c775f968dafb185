/*
 * Event data telling whether the server login holds and at what time, both fixed at construction.
 */
using System;

namespace Cyteria.Rentalix.StreamProcessors
{
    public class ServerLoginArgs : EventArgs
    {
        public ServerLoginArgs(bool isLogged, DateTime time)
        {
            this.IsLogged = isLogged;
            this.Time = time;
        }

        public bool IsLogged { get; private set; }

        public DateTime Time { get; private set; }
    }
}
