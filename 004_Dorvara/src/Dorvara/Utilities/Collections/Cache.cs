/*
 * Memoizes valueCreator per key in a ConcurrentDictionary: the indexer returns the stored value
 * when one is present, and otherwise calls valueCreator for that lookup, stores the result under
 * the key and returns it.
 */
using System;
using System.Collections.Concurrent;

namespace Dorvara.Utilities.Collections
{
    public class Cache<TKey, TValue>
    {
        private readonly Func<TKey, TValue> valueCreator;
        private readonly ConcurrentDictionary<TKey, TValue> storage = new ConcurrentDictionary<TKey, TValue>();

        public Cache(Func<TKey, TValue> valueCreator)
        {
            this.valueCreator = valueCreator;
        }

        public TValue this[TKey key]
        {
            get
            {
                TValue value;
                if (!this.storage.TryGetValue(key, out value))
                {
                    this.storage[key] = value = this.valueCreator(key);
                }

                return value;
            }
        }
    }
}
