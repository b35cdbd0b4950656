/*
 * Presents two collections as one read-only ICollection without copying them: Count, Contains and
 * CopyTo consult the first collection and then the second, and enumeration walks the first to its
 * end before starting the second. The view keeps references to both inputs, so later changes to
 * them show through, while every mutating member throws NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Dorvara.Utilities.Collections
{
    public class ConcatenatedCollectionsView<T> : ICollection<T>
    {
        private ICollection<T> first;
        private ICollection<T> second;
        public ConcatenatedCollectionsView(ICollection<T> first, ICollection<T> second) {
            if (first == null || second == null)
                throw new ArgumentNullException(); // "first" and "second" cannot be "null".

            this.first = first;
            this.second = second;
        }

        public void Add(T item) {throw new NotSupportedException(); }
        public void Clear(){throw new NotSupportedException();}
        public bool Contains(T item) {return first.Contains(item) || second.Contains(item);}
        public void CopyTo(T[] array, int arrayIndex)
        {
            if (array == null) throw new ArgumentNullException(); // Invalid parameter.
            if (arrayIndex < 0) throw new ArgumentOutOfRangeException(); // Index is less than 0.
            // The array needs room from arrayIndex for both counts, and the second collection's
            // items are placed directly after the first's.
            if ((array.Length - arrayIndex) < (first.Count + second.Count)) throw new ArgumentException(); // Destination array is not large enough.
            first.CopyTo(array, arrayIndex);
            second.CopyTo(array, arrayIndex + first.Count);
        }
        public int Count {get {return first.Count + second.Count;}}
        public bool IsReadOnly {get {return true;}}
        public bool Remove(T item) {throw new NotSupportedException();}
        public IEnumerator<T> GetEnumerator() { return new ConcatenationEnumerator<T>(first, second); }
        IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
    }
    internal class ConcatenationEnumerator<T> : IEnumerator<T>
    {
        private IEnumerable<T>[] sources;
        private int indexSource = -1;
        private IEnumerator<T> position; // Stores the Current position.
        private T currentValue = default(T); // Stores the Current value.
        public ConcatenationEnumerator(params IEnumerable<T>[] sources) {this.sources = sources;}
        public T Current {get {return currentValue;}}
        public void Dispose() { }
        Object IEnumerator.Current {get {return Current;}}
        public bool MoveNext()
        {
            // Once every source is exhausted, indexSource stays past the end, so further calls
            // return false at once.
            if (indexSource >= sources.Length) return false;
            // On the first call indexSource is -1, so the short-circuit skips position and opens
            // the first source. Each exhausted or empty source then moves on to the next until one
            // yields an item or none remain.
            while (indexSource < 0 || !position.MoveNext())
            {
                indexSource++;
                if (indexSource >= sources.Length) return false;
                position = sources[indexSource].GetEnumerator();
            }
            currentValue = position.Current;
            return true;
        }
        /// <summary>
        /// The next MoveNext starts again from the first source with a fresh enumerator.
        /// </summary>
        public void Reset() { indexSource = -1; }
    }
}
