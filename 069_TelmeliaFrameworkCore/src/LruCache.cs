/*
 * Keeps a dictionary of at most a given number of entries and evicts the least recently used key
 * when an insert or set goes over that number. A parallel key list records recency, with the
 * oldest key at the front. Reads through the indexer or TryGetValue move a key to the back.
 * Mutations and lookups run under one lock object, while Count, Keys, Values and enumeration read
 * the inner dictionary without it.
 */
using System.Collections.Generic;

namespace Telmelia.Framework.Core
{
    public class LruCache<K, V> : IDictionary<K, V>
    {
        private readonly object _threadLockObj = new object();
        private readonly IDictionary<K, V> _cache;
        /// <summary>
        /// Ordered oldest first; List.Remove scans the list, so each recency update takes time
        /// linear in the number of keys.
        /// </summary>
        private readonly IList<K> _order = new List<K>();
        private readonly int _capacity;

        /// <summary>
        /// A negative capacity means no limit. One eviction per call is enough because each caller
        /// adds at most one key before calling this.
        /// </summary>
        private void EnsureValidSize()
        {
            if (_capacity < 0)
            {
                return;
            }

            if (_order.Count > _capacity)
            {
                // This goes through the public Remove, which takes the same lock again; C# locks
                // are re-entrant, so the call does not block.
                Remove(_order[0]);
            }
        }

        private void UpdateOrder(K key)
        {
            _order.Remove(key);
            _order.Add(key);
        }

        public LruCache(int capacity)
            : this(capacity, null)
        {
        }

        public LruCache(int capacity, IEqualityComparer<K> equalityComparer)
        {
            // With capacity 2, adding a and b, reading a, and then adding c evicts b, because the
            // order list is then b, a, c.
            _capacity = capacity;
            _cache = new Dictionary<K, V>(equalityComparer);
        }

        public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
        {
            return _cache.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)_cache).GetEnumerator();
        }

        public void Add(KeyValuePair<K, V> item)
        {
            lock (_threadLockObj)
            {
                // The dictionary add comes first, so a duplicate key throws before the order list
                // changes.
                _cache.Add(item);
                _order.Add(item.Key);
                EnsureValidSize();
            }
        }

        public void Clear()
        {
            lock (_threadLockObj)
            {
                _cache.Clear();
                _order.Clear();
            }
        }

        public bool Contains(KeyValuePair<K, V> item)
        {
            lock (_threadLockObj)
            {
                return _cache.Contains(item);
            }
        }

        public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex)
        {
            lock (_threadLockObj)
            {
                _cache.CopyTo(array, arrayIndex);
            }
        }

        public bool Remove(KeyValuePair<K, V> item)
        {
            lock (_threadLockObj)
            {
                if (!_cache.Remove(item))
                {
                    return false;
                }
                // The key leaves the order list only when both key and value matched and the entry
                // was removed.
                _order.Remove(item.Key);
                return true;
            }
        }

        public int Count
        {
            get { return _cache.Count; }
        }

        public bool IsReadOnly
        {
            get { return _cache.IsReadOnly; }
        }

        public void Add(K key, V value)
        {
            lock (_threadLockObj)
            {
                _cache.Add(key, value);
                _order.Add(key);
                EnsureValidSize();
            }
        }

        public bool ContainsKey(K key)
        {
            lock (_threadLockObj)
            {
                return _cache.ContainsKey(key);
            }
        }

        public bool Remove(K key)
        {
            lock (_threadLockObj)
            {
                _order.Remove(key);
                return _cache.Remove(key);
            }
        }

        public bool TryGetValue(K key, out V value)
        {
            lock (_threadLockObj)
            {
                // A miss leaves the recency order unchanged.
                if (!_cache.TryGetValue(key, out value))
                {
                    return false;
                }

                UpdateOrder(key);
            }

            return true;
        }

        public V this[K key]
        {
            get
            {
                lock (_threadLockObj)
                {
                    // The lookup comes before the order update, so a missing key throws without
                    // entering the order list.
                    var value = _cache[key];
                    UpdateOrder(key);
                    return value;
                }
            }

            set
            {
                lock (_threadLockObj)
                {
                    // Setting an existing key counts as a use and moves it to the back; a new key
                    // joins at the back and may cause the oldest key to be evicted.
                    _cache[key] = value;
                    UpdateOrder(key);
                    EnsureValidSize();
                }
            }
        }

        public ICollection<K> Keys
        {
            get { return _cache.Keys; }
        }

        public ICollection<V> Values
        {
            get { return _cache.Values; }
        }
    }
}
