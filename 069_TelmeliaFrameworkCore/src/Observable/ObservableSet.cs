/*
 * Wraps a HashSet and reports each element that a mutating call actually adds or removes, plus
 * every Clear. Queries are forwarded unchanged. Each bulk operation copies the current elements
 * first, lets the HashSet do the work, then compares the copy with the input or the result to
 * decide which add and remove events to send. Events go through the inherited TryNotify, whose
 * Notify override raises Changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Telmelia.Framework.Core.Observable
{
    /// <summary>
    /// Encapsulates an <see cref="HashSet{T}"/> with notification abilities.
    /// </summary>
    /// <typeparam name="T">The registered type of elements.</typeparam>
    public class ObservableSet<T> : ObservableCollectionBase, ISet<T>
    {
        public event Action<ISet<T>, CollectionEventArgs> Changed;

        readonly HashSet<T> _underlyingHashSet = new HashSet<T>();

        #region IEnumerator

        public IEnumerator<T> GetEnumerator()
        {
            return _underlyingHashSet.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _underlyingHashSet.GetEnumerator();
        }

        #endregion

        #region ISet<T>

        #region Methods

        /// <summary>
        /// Both Add overloads notify only when the item was new; adding an existing element is
        /// silent.
        /// </summary>
        bool ISet<T>.Add(T item)
        {
            var result = _underlyingHashSet.Add(item);

            if (result)
                TryNotify(new CollectionAddEventArgs<T>(item));

            return result;
        }

        public void Add(T item)
        {
            if (_underlyingHashSet.Add(item))
                TryNotify(new CollectionAddEventArgs<T>(item));
        }

        public void ExceptWith(IEnumerable<T> other)
        {
            // The copy is taken before mutation, since afterwards removed items can no longer be
            // told apart from items that were never present. other is enumerated twice here, so it
            // must yield the same items each time.
            var oldHashSet = new HashSet<T>(this);

            _underlyingHashSet.ExceptWith(other);

            // Only items that were present before are reported as removed; each distinct removed
            // item is reported once, however often it occurs in other.
            foreach (var item in new HashSet<T>(other))
            {
                if (oldHashSet.Contains(item))
                    TryNotify(new CollectionRemoveEventArgs<T>(item));
            }
        }

        public void IntersectWith(IEnumerable<T> other)
        {
            var oldHashSet = new HashSet<T>(this);

            _underlyingHashSet.IntersectWith(other);

            // Every element of the copy that is missing from the result was removed by the
            // intersection.
            foreach (var item in oldHashSet)
            {
                if (!Contains(item))
                    TryNotify(new CollectionRemoveEventArgs<T>(item));
            }
        }

        public void SymmetricExceptWith(IEnumerable<T> other)
        {
            var oldHashSet = new HashSet<T>(this);

            _underlyingHashSet.SymmetricExceptWith(other);

            // Example: set {1, 2} and other {2, 3} leave {1, 3}; the first loop reports removing 2
            // and the second reports adding 3, so all removals come before any addition.
            foreach (var item in new HashSet<T>(other))
            {
                if (oldHashSet.Contains(item))
                    TryNotify(new CollectionRemoveEventArgs<T>(item));
            }

            foreach (var item in new HashSet<T>(other))
            {
                if (!oldHashSet.Contains(item))
                    TryNotify(new CollectionAddEventArgs<T>(item));
            }
        }

        public void UnionWith(IEnumerable<T> other)
        {
            var oldHashSet = new HashSet<T>(this);

            _underlyingHashSet.UnionWith(other);

            foreach (var item in other)
            {
                // Adding to the copy both tests and records the item, so an item repeated in other
                // is reported once. Example: set {1}, other [2, 2, 1] gives one add event, for 2.
                if (oldHashSet.Add(item))
                    TryNotify(new CollectionAddEventArgs<T>(item));
            }
        }

        public bool IsProperSubsetOf(IEnumerable<T> other)
        {
            return _underlyingHashSet.IsProperSubsetOf(other);
        }

        public bool IsProperSupersetOf(IEnumerable<T> other)
        {
            return _underlyingHashSet.IsProperSupersetOf(other);
        }

        public bool IsSubsetOf(IEnumerable<T> other)
        {
            return _underlyingHashSet.IsSubsetOf(other);
        }

        public bool IsSupersetOf(IEnumerable<T> other)
        {
            return _underlyingHashSet.IsSupersetOf(other);
        }

        public bool Overlaps(IEnumerable<T> other)
        {
            return _underlyingHashSet.Overlaps(other);
        }

        public bool SetEquals(IEnumerable<T> other)
        {
            return _underlyingHashSet.SetEquals(other);
        }

        public void Clear()
        {
            _underlyingHashSet.Clear();
            // Notifies even when the set was already empty.
            TryNotify(new CollectionClearEventArgs());
        }

        public bool Contains(T item)
        {
            return _underlyingHashSet.Contains(item);
        }

        void ICollection<T>.CopyTo(T[] array, int arrayIndex)
        {
            _underlyingHashSet.CopyTo(array, arrayIndex);
        }

        public bool Remove(T item)
        {
            var result = _underlyingHashSet.Remove(item);

            // Removing an absent item returns false without an event.
            if (result)
                TryNotify(new CollectionRemoveEventArgs<T>(item));

            return result;
        }

        #endregion

        #region Properties

        public int Count => _underlyingHashSet.Count;

        bool ICollection<T>.IsReadOnly => false;

        #endregion

        #endregion

        protected override void Notify(CollectionEventArgs args)
        {
            // The set itself is passed as the sender.
            Changed?.Invoke(this, args);
        }
    }
}
