/*
 * Carries an account id and its integer state for an account-state-changed notification. The
 * constructor sets both values.
 */
using System;

namespace Cyteria.Rentalix.ApplicationEngine
{
    public class ManagerAccountStateChangedEventArgs : EventArgs
    {

        public ManagerAccountStateChangedEventArgs(int accountId, int accState)
        {
            this.AccountId = accountId;
            this.AccState = accState;
        }

        public int AccountId { get; set; }
        public int AccState { get; set; }
    }
}
