// Stands in for CSharpUtilities.Set<T> of the 3D-content host: a collection that holds each item once.
using System.Collections;
using System.Collections.Generic;

namespace CSharpUtilities
{
    public class Set<T> : ICollection<T>
    {
        private readonly HashSet<T> mItems = new HashSet<T>();

        public int Count { get { return mItems.Count; } }
        public bool IsReadOnly { get { return false; } }

        public void Add(T item) { mItems.Add(item); }
        public void Clear() { mItems.Clear(); }
        public bool Contains(T item) { return mItems.Contains(item); }
        public void CopyTo(T[] array, int arrayIndex) { mItems.CopyTo(array, arrayIndex); }
        public bool Remove(T item) { return mItems.Remove(item); }
        public IEnumerator<T> GetEnumerator() { return mItems.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
