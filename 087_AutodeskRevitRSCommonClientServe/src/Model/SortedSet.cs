using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// A minimal sorted set, backed by a SortedDictionary.
    /// </summary>
    /// <typeparam name="T">The type of object being stored in SortedSet.</typeparam>
    [CollectionDataContract(Name = "SortedSet", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class SortedSet<T> : ICollection<T> where T : IComparable<T>
    {
        #region Fields

        /// <summary>
        /// Only the dictionary is serialized; a custom comparer passed to a constructor is not part
        /// of the contract.
        /// </summary>
        [DataMember]
        private SortedDictionary<T, T> m_set;

        #endregion

        #region sub-classes

        /// <summary>
        /// Wraps the key enumerator so callers see T items rather than key-value pairs.
        /// </summary>
        public struct Enumerator : IEnumerator<T>
        {
            private SortedDictionary<T, T>.KeyCollection.Enumerator mEnumerator;

            public Enumerator(SortedDictionary<T, T>.KeyCollection.Enumerator enumerator)
            {
                mEnumerator = enumerator;
            }

            object IEnumerator.Current
            {
                get { return mEnumerator.Current; }
            }

            #region IEnumerator<T> Members

            public T Current
            {
                get { return mEnumerator.Current; }
            }

            #endregion

            #region IEnumerator Members

            public bool MoveNext()
            {
                return mEnumerator.MoveNext();
            }

            #endregion

            #region IDisposable

            public void Dispose()
            {
                mEnumerator.Dispose();
            }
            #endregion

            #region IEnumerator

            public void Reset()
            {
                // Boxed copy is reset rather than the stored struct field, so the field's own
                // position is left unchanged.
                IEnumerator enumerator = mEnumerator;
                enumerator.Reset();
            }

            #endregion
        }
        #endregion

        #region Constructors

        public SortedSet()
        {
            m_set = new SortedDictionary<T, T>();
        }

        /// <summary>
        /// Copies the entries but not the source comparer; the new set uses the default comparer.
        /// </summary>
        public SortedSet(SortedSet<T> otherSet)
        {
            m_set = new SortedDictionary<T, T>(otherSet.m_set);
        }

        public SortedSet(IComparer<T> comparer)
        {
            m_set = new SortedDictionary<T, T>(comparer);
        }

        public SortedSet(SortedSet<T> otherSet, IComparer<T> comparer)
        {
            m_set = new SortedDictionary<T, T>(otherSet.m_set, comparer);
        }

        #endregion

        #region IEnumerable<T> Members

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return new Enumerator(m_set.Keys.GetEnumerator());
        }

        #endregion
        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator(m_set.Keys.GetEnumerator());
        }

        #endregion

        #region ICollection<T> Members

        public int Count
        {
            get { return m_set.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public void Add(T item)
        {
            // Throws on a duplicate, as SortedDictionary.Add does; use Insert to skip duplicates
            // without an exception.
            m_set.Add(item, item);
        }

        /// <summary>
        /// Inserts an element into the set. Will be equivalent to Add if item is not duplicated.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>True if item is successfully added. False if it is duplicated. </returns>
        public bool Insert(T item)
        {
            // Contains then Add means two tree lookups; the pair is not atomic across threads.
            bool success = !Contains(item);

            if (success)
                Add(item);

            return success;
        }

        /// <summary>
        /// Gets the stored element equal to the provided item, or the default value if there is none. No item is added.
        /// </summary>
        /// <param name="item"></param>
        /// <returns>The set item. It is not guaranteed to equal the provided item.</returns>
        public T TryGet(T item)
        {
            // When no equal item is stored, returns default(T), which is null for reference types.
            T storedItem;
            m_set.TryGetValue(item, out storedItem);
            return storedItem;
        }

        public void Clear()
        {
            m_set.Clear();
        }

        public bool Contains(T item)
        {
            return m_set.ContainsKey(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            m_set.Keys.CopyTo(array, arrayIndex);
        }

        public bool Remove(T item)
        {
            return m_set.Remove(item);
        }

        #endregion

        #region Object Overrides

        /// <summary>
        /// Considered "equal" if Other is a SortedSet&lt;T&gt; and contains equal members in the same sorted order as this set.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this))
                return true;

            SortedSet<T> other = obj as SortedSet<T>;
            if ((!ReferenceEquals(other, null)) && Count == other.Count)
            {
                // Both sets are sorted by the same order, so equal sets line up item by item.
                IEnumerator<T> enumerator1 = ((IEnumerable<T>)this).GetEnumerator();
                IEnumerator<T> enumerator2 = ((IEnumerable<T>)other).GetEnumerator();
                // The first pass reads Current before any MoveNext; for empty sets both are
                // default, and equal counts end the loop together.
                do
                {
                    // Nulls are checked explicitly before calling Equals on the items.
                    T current1 = enumerator1.Current;
                    T current2 = enumerator2.Current;
                    if (!ReferenceEquals(current1, null))
                    {
                        if (!current1.Equals(current2))
                            return false;
                    }
                    else if (!ReferenceEquals(current2, null))
                        return false;
                }
                while ((enumerator1.MoveNext() && enumerator2.MoveNext()));
                return true;
            }
            return false;
        }

        public override Int32 GetHashCode()
        {
            // Hash is built from the items in sorted order, so sets equal by Equals hash alike.
            Int32 hash = 17;
            foreach (T item in (IEnumerable<T>)this)
                hash = unchecked(hash * 31 + (ReferenceEquals(item, null) ? 0 : item.GetHashCode()));
            return hash;
        }

        #endregion
    }
}
