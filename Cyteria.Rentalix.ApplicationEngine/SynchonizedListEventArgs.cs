/*
 * Carries the single list item that an added, removed or reordered event concerns.
 */
using System;

namespace Cyteria.Rentalix.ApplicationEngine
{
    public class SynchonizedListEventArgs<T> : EventArgs
    {
        public SynchonizedListEventArgs(T item)
        {
            Item = item;
        }
        public T Item { get; set; }
    }
}
