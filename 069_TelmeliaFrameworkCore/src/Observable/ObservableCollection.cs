/*
 * List-backed ICollection that reports each successful add, remove and clear through the Changed
 * event. Between BeginUpdate and EndUpdate, the changes are instead sent at the end as one batch
 * record. The list is changed before the change is reported, so handlers already see the new
 * contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Telmelia.Framework.Core.Observable
{
    public class ObservableCollection<T> : ObservableCollectionBase, ICollection<T>
    {
        public event Action<ICollection<T>, CollectionEventArgs> Changed;

        private readonly ICollection<T> _underlyingCollection = new List<T>();

        public IEnumerator<T> GetEnumerator()
        {
            return _underlyingCollection.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)_underlyingCollection).GetEnumerator();
        }

        public void Add(T item)
        {
            _underlyingCollection.Add(item);
            TryNotify(new CollectionAddEventArgs<T>(item));
        }

        public void Clear()
        {
            _underlyingCollection.Clear();
            // A clear is reported even when the list was already empty.
            TryNotify(new CollectionClearEventArgs());
        }

        public bool Contains(T item)
        {
            return _underlyingCollection.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            _underlyingCollection.CopyTo(array, arrayIndex);
        }

        public bool Remove(T item)
        {
            // A remove that finds nothing raises no event; when equal items repeat, only the first
            // is removed and reported.
            if (!_underlyingCollection.Remove(item))
            {
                return false;
            }

            TryNotify(new CollectionRemoveEventArgs<T>(item));
            return true;
        }

        public int Count
        {
            get
            {
                return _underlyingCollection.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return _underlyingCollection.IsReadOnly;
            }
        }

        /// <summary>
        /// With no handler attached, the record is dropped; a batch flushed by EndUpdate is lost in
        /// the same way.
        /// </summary>
        protected override void Notify(CollectionEventArgs args)
        {
            if (Changed == null)
            {
                return;
            }

            Changed(this, args);
        }
    }
}
