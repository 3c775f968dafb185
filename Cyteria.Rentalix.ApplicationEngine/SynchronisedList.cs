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
        public SynchronisedList()
        {
            
        }
        
        public event EventHandler<SynchonizedListEventArgs<T>> ItemRemoved;

        public event EventHandler<SynchonizedListEventArgs<T>> ItemAdded;

        public event EventHandler<SynchonizedListEventArgs<T>> ItemIndexChanged;
        

        public new void Remove(T item)
        {
            // Listeners are told before removal, so they still find the item in the list.
            if (ItemRemoved != null)
            {
                ItemRemoved(this, new SynchonizedListEventArgs<T>(item));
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
            OnItemAdded(item);

            if (ItemAdded != null)
            {
                ItemAdded(this, new SynchonizedListEventArgs<T>(item));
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

                if (ItemIndexChanged != null)
                {
                    ItemIndexChanged(this, new SynchonizedListEventArgs<T>(item));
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

                if (ItemIndexChanged != null)
                {
                    ItemIndexChanged(this, new SynchonizedListEventArgs<T>(item));
                }
            }
        }

        protected virtual void OnItemAdded(T item)
        {
        }
    }
}
