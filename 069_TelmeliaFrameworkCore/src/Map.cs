/*
 * Keeps a one-to-one mapping that can be read in both directions, using two dictionaries, K to V
 * and V to K, that must mirror each other. Every write updates both sides under one lock and
 * undoes its first step when the second fails, so a duplicate key or a duplicate value leaves both
 * sides unchanged. The V -> K region repeats the K -> V code with the two dictionaries swapped.
 * Reads and counts go to one dictionary without taking the lock.
 */
using System.Collections.Generic;

namespace Telmelia.Framework.Core
{
    public class Map<K, V>
    {
        #region K -> V

        private readonly object _threadLock = new object();
        /// <summary>
        /// Each pair is stored twice: here as key to value, and in _inversed as value to key. Count
        /// reads only this side, which is correct while the two sides mirror each other.
        /// </summary>
        private readonly IDictionary<K, V> _straight;

        public Map(IEqualityComparer<K> equalityComparerForK, IEqualityComparer<V> equalityComparerForV)
        {
            _straight = new Dictionary<K, V>(equalityComparerForK);
            _inversed = new Dictionary<V, K>(equalityComparerForV);
        }

        public Map()
            : this(null, null)
        {
        }

        public IEnumerator<KeyValuePair<K, V>> GetEnumeratorStraight()
        {
            return _straight.GetEnumerator();
        }

        public void Add(KeyValuePair<K, V> item)
        {
            Add(item.Key, item.Value);
        }

        public void Add(K key, V value)
        {
            lock (_threadLock)
            {
                // The forward side is written first and rolled back if the value already maps to
                // another key, so a value never belongs to two keys.
                _straight.Add(key, value);
                try
                {
                    _inversed.Add(value, key);
                }
                catch
                {
                    _straight.Remove(key);
                    throw;
                }
            }
        }

        /// <summary>
        /// The pair leaves the forward side only if both key and value match, and the short-circuit
        /// &amp;&amp; skips the inverse removal otherwise. A pair with the right key but a
        /// different value leaves the map untouched.
        /// </summary>
        public bool Remove(KeyValuePair<K, V> item)
        {
            lock (_threadLock)
            {
                //WARN: important order
                return _straight.Remove(item) && _inversed.Remove(item.Value);
            }
        }

        public bool Remove(K key)
        {
            lock (_threadLock)
            {
                //WARN: important order
                V value;
                // The value is read first, then the inverse entry is removed, and only then the
                // forward one. A missing key returns false without touching either side.
                return _straight.TryGetValue(key, out value) && _inversed.Remove(value) && _straight.Remove(key);
            }
        }

        public bool Contains(KeyValuePair<K, V> item)
        {
            return _straight.Contains(item);
        }

        public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex)
        {
            _straight.CopyTo(array, arrayIndex);
        }

        public bool ContainsKey(K key)
        {
            return _straight.ContainsKey(key);
        }

        public bool TryGetValue(K key, out V value)
        {
            return _straight.TryGetValue(key, out value);
        }

        public ICollection<K> StraightKeys
        {
            get
            {
                return _straight.Keys;
            }
        }

        public ICollection<V> StraightValues
        {
            get
            {
                return _straight.Values;
            }
        }

        /// <summary>
        /// Existing keys go through the indexer so the old value's inverse entry is dropped; Add
        /// would throw on the duplicate key.
        /// </summary>
        public void AddOrSetValue(K key, V value)
        {
            if (ContainsKey(key))
            {
                this[key] = value;
            }
            else
            {
                Add(key, value);
            }
        }

        public V this[K key]
        {
            get
            {
                return _straight[key];
            }
            set
            {
                lock (_threadLock)
                {
                    V old;
                    // Worked case: with 1->"a" and 2->"b", setting this[1] = "b" removes 1/"a".
                    // Add(1, "b") then fails because "b" already maps to 2, and Add undoes its
                    // forward insert. This catch restores 1->"a", and the exception propagates.
                    bool had = _straight.TryGetValue(key, out old);
                    Remove(key);
                    try
                    {
                        Add(key, value);
                    }
                    catch
                    {
                        // Restoring cannot collide, because the old pair was removed just before
                        // and the failed Add left nothing behind.
                        if (had) Add(key, old);
                        throw;
                    }
                }
            }
        }

        #endregion

        #region V -> K

        private readonly IDictionary<V, K> _inversed;

        public IEnumerator<KeyValuePair<V, K>> GetEnumeratorInversed()
        {
            return _inversed.GetEnumerator();
        }

        public void Add(KeyValuePair<V, K> item)
        {
            Add(item.Key, item.Value);
        }

        /// <summary>
        /// Mirror of Add(K, V): the inverse side is written first and rolled back if the key
        /// already maps to another value.
        /// </summary>
        public void Add(V key, K value)
        {
            lock (_threadLock)
            {
                _inversed.Add(key, value);
                try
                {
                    _straight.Add(value, key);
                }
                catch
                {
                    _inversed.Remove(key);
                    throw;
                }
            }
        }

        public bool Remove(KeyValuePair<V, K> item)
        {
            lock (_threadLock)
            {
                //WARN: important order
                return _inversed.Remove(item) && _straight.Remove(item.Value);
            }
        }

        public bool Remove(V key)
        {
            lock (_threadLock)
            {
                //WARN: important order
                K value;
                return _inversed.TryGetValue(key, out value) && _straight.Remove(value) && _inversed.Remove(key);
            }
        }

        public bool Contains(KeyValuePair<V, K> item)
        {
            return _inversed.Contains(item);
        }

        public void CopyTo(KeyValuePair<V, K>[] array, int arrayIndex)
        {
            _inversed.CopyTo(array, arrayIndex);
        }

        public bool ContainsKey(V key)
        {
            return _inversed.ContainsKey(key);
        }

        public bool TryGetValue(V key, out K value)
        {
            return _inversed.TryGetValue(key, out value);
        }

        public ICollection<V> InversedKeys
        {
            get
            {
                return _inversed.Keys;
            }
        }

        public ICollection<K> InversedValues
        {
            get
            {
                return _inversed.Values;
            }
        }

        public void AddOrSetValue(V key, K value)
        {
            if (ContainsKey(key))
            {
                this[key] = value;
            }
            else
            {
                Add(key, value);
            }
        }

        public K this[V key]
        {
            get
            {
                return _inversed[key];
            }
            // Same remove, add and restore sequence as the K -> V indexer, applied to the value
            // side.
            set
            {
                lock (_threadLock)
                {
                    K old;
                    bool had = _inversed.TryGetValue(key, out old);
                    Remove(key);
                    try
                    {
                        Add(key, value);
                    }
                    catch
                    {
                        if (had) Add(key, old);
                        throw;
                    }
                }
            }
        }
        #endregion

        public int Count
        {
            get
            {
                return _straight.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return _straight.IsReadOnly;
            }
        }

        public void Clear()
        {
            lock (_threadLock)
            {
                _straight.Clear();
                _inversed.Clear();
            }
        }
    }
}
