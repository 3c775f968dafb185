using System;
using System.Collections.Generic;

namespace Cyteria.Rentalix.ApplicationEngine 
{
    /// <summary>
    /// A List that raises events on Remove, Add, Up and Down; other List members such as Insert or
    /// RemoveAt raise nothing.
    /// </summary>
    public class SynchronisedList<T> : List<T>      
    {
        private EventHandler<SynchonizedListEventArgs<T>> itemRemoved;
        private EventHandler<SynchonizedListEventArgs<T>> itemAdded;
        private EventHandler<SynchonizedListEventArgs<T>> itemIndexChanged;


        public SynchronisedList()
        {
            
        }
        
        public event EventHandler<SynchonizedListEventArgs<T>> ItemRemoved
        {
            add
            {
                // Lock-free subscribe: retry until no other thread replaced the handler between
                // the read and the CompareExchange.
                EventHandler<SynchonizedListEventArgs<T>> itemRemovedEvent = itemRemoved;
                EventHandler<SynchonizedListEventArgs<T>> previousHandler;
                do
                {
                    previousHandler = itemRemovedEvent;
                    EventHandler<SynchonizedListEventArgs<T>> newComponentAdded = (EventHandler<SynchonizedListEventArgs<T>>)System.Delegate.Combine(previousHandler, value);
                    itemRemovedEvent = System.Threading.Interlocked.CompareExchange(ref itemRemoved, newComponentAdded, previousHandler);
                } while (itemRemovedEvent != previousHandler);
            }

            remove
            {
                EventHandler<SynchonizedListEventArgs<T>> itemRemovedEvent = itemRemoved;
                EventHandler<SynchonizedListEventArgs<T>> previousHandler;
                do
                {
                    previousHandler = itemRemovedEvent;
                    EventHandler<SynchonizedListEventArgs<T>> newComponentAdded = (EventHandler<SynchonizedListEventArgs<T>>)System.Delegate.Remove(previousHandler, value);
                    itemRemovedEvent = System.Threading.Interlocked.CompareExchange(ref itemRemoved, newComponentAdded, previousHandler);
                } while (itemRemovedEvent != previousHandler);
            }
        }

        public event EventHandler<SynchonizedListEventArgs<T>> ItemAdded
        {
            add
            {
                EventHandler<SynchonizedListEventArgs<T>> itemAddedEvent = this.itemAdded;
                EventHandler<SynchonizedListEventArgs<T>> previousHandler;
                do
                {
                    previousHandler = itemAddedEvent;
                    EventHandler<SynchonizedListEventArgs<T>> newComponentAdded = (EventHandler<SynchonizedListEventArgs<T>>)System.Delegate.Combine(previousHandler, value);
                    itemAddedEvent = System.Threading.Interlocked.CompareExchange(ref itemAdded, newComponentAdded, previousHandler);
                } while (itemAddedEvent != previousHandler);
            }

            remove
            {
                EventHandler<SynchonizedListEventArgs<T>> itemAddedEvent = this.itemAdded;
                EventHandler<SynchonizedListEventArgs<T>> previousHandler;
                do
                {
                    previousHandler = itemAddedEvent;
                    EventHandler<SynchonizedListEventArgs<T>> newComponentAdded = (EventHandler<SynchonizedListEventArgs<T>>)System.Delegate.Remove(previousHandler, value);
                    itemAddedEvent = System.Threading.Interlocked.CompareExchange(ref itemAdded, newComponentAdded, previousHandler);
                } while (itemAddedEvent != previousHandler);
            }
        }

        public event EventHandler<SynchonizedListEventArgs<T>> ItemIndexChanged
        {
            add
            {
                EventHandler<SynchonizedListEventArgs<T>> itemIndexChangedEvent = itemIndexChanged;
                EventHandler<SynchonizedListEventArgs<T>> previousHandler;
                do
                {
                    previousHandler = itemIndexChangedEvent;
                    EventHandler<SynchonizedListEventArgs<T>> newComponentAdded = (EventHandler<SynchonizedListEventArgs<T>>)System.Delegate.Combine(previousHandler, value);
                    itemIndexChangedEvent = System.Threading.Interlocked.CompareExchange(ref itemIndexChanged, newComponentAdded, previousHandler);
                } while (itemIndexChangedEvent != previousHandler);
            }

            remove
            {
                EventHandler<SynchonizedListEventArgs<T>> itemIndexChangedEvent = itemIndexChanged;
                EventHandler<SynchonizedListEventArgs<T>> previousHandler;
                do
                {
                    previousHandler = itemIndexChangedEvent;
                    EventHandler<SynchonizedListEventArgs<T>> newComponentAdded = (EventHandler<SynchonizedListEventArgs<T>>)System.Delegate.Remove(previousHandler, value);
                    itemIndexChangedEvent = System.Threading.Interlocked.CompareExchange(ref itemIndexChanged, newComponentAdded, previousHandler);
                } while (itemIndexChangedEvent != previousHandler);
            }
        }
        

        public new void Remove(T item)
        {
            // Listeners are told before removal, so they still find the item in the list.
            if (itemRemoved != null)
            {
                itemRemoved(this, new SynchonizedListEventArgs<T>(item));
            }

            // base.Remove is called so this override does not call itself.
            base.Remove(item);

           
        }

        /// <summary>
        /// Because these members hide rather than override, calls through a List&lt;T&gt; reference
        /// skip the events.
        /// </summary>
        public virtual new void Add(T item)
        {
            base.Add(item);
            // The subclass hook runs after insertion and before ItemAdded listeners.
            OnPacketAdded(item);

            if (itemAdded != null)
            {
                itemAdded(this, new SynchonizedListEventArgs<T>(item));
            }
        }


        /// <summary>
        /// Moves the item one place toward the front; the first item or an absent one (index -1) is
        /// left as is. With duplicates only the first match moves.
        /// </summary>
        public void Up(T item)
        {
            if (IndexOf(item) > 0)
            {
                // get the index of the item
                int i = IndexOf(item);

                // remove it
                base.Remove(item);

                // insert it back in the list at the proper index
                Insert(i - 1, item);

                if (itemIndexChanged != null)
                {
                    itemIndexChanged(this, new SynchonizedListEventArgs<T>(item));
                }
            }
        }

        /// <summary>
        /// Moves the item one place toward the end; the last item or an absent one (index -1) is
        /// left as is.
        /// </summary>
        public void Down(T item)
        {
            if (IndexOf(item) >= 0 && IndexOf(item) < (this.Count - 1))
            {
                // get the index of the item
                int i = IndexOf(item);

                // remove it
                base.Remove(item);

                // insert it back in the list at the proper index
                Insert(i + 1, item);

                if (itemIndexChanged != null)
                {
                    itemIndexChanged(this, new SynchonizedListEventArgs<T>(item));
                }
            }
        }

        protected virtual void OnPacketAdded(T item)
        {
        }
    }
}
