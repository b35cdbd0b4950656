/*
 * Dictionary that raises Changed with a record for each add, remove and clear, and batches them
 * between BeginUpdate and EndUpdate like ObservableCollection. Records for adds and removes carry
 * the key and value as a KeyValuePair. Every mutation path leads into Add(KeyValuePair), Remove(T)
 * or Clear, which raise the records.
 */
using System.Collections;
using System.Collections.Generic;

namespace Telmelia.Framework.Core.Observable
{
    public class ObservableDictionary<T, K> : ObservableCollectionBase, IDictionary<T, K>
    {
        public event System.Action<IDictionary<T, K>, CollectionEventArgs> Changed;

        private readonly IDictionary<T, K> _underlyingDictionary = new Dictionary<T, K>();

        public IEnumerator<KeyValuePair<T, K>> GetEnumerator()
        {
            return _underlyingDictionary.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)_underlyingDictionary).GetEnumerator();
        }

        public void Add(KeyValuePair<T, K> item)
        {
            // The add happens first, so a duplicate key throws before any record is raised.
            _underlyingDictionary.Add(item);
            TryNotify(new CollectionAddEventArgs<KeyValuePair<T,K>>(item));
        }

        public void Clear()
        {
            _underlyingDictionary.Clear();
            TryNotify(new CollectionClearEventArgs());
        }

        public bool Contains(KeyValuePair<T, K> item)
        {
            return _underlyingDictionary.Contains(item);
        }

        public void CopyTo(KeyValuePair<T, K>[] array, int arrayIndex)
        {
            _underlyingDictionary.CopyTo(array, arrayIndex);
        }

        public bool Remove(KeyValuePair<T, K> item)
        {
            // Removal goes by key alone: the pair's value is not compared, so any pair with key k
            // removes k's entry.
            return Remove(item.Key);
        }

        public int Count
        {
            get
            {
                return _underlyingDictionary.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return _underlyingDictionary.IsReadOnly;
            }
        }

        public void Add(T key, K value)
        {
            Add(new KeyValuePair<T, K>(key, value));
        }

        public bool ContainsKey(T key)
        {
            return _underlyingDictionary.ContainsKey(key);
        }

        public bool Remove(T key)
        {
            K value;
            // The value is read first so that the remove record carries the value that was stored,
            // not just the key.
            if (!TryGetValue(key, out value))
            {
                return false;
            }

            var result = _underlyingDictionary.Remove(key);
            if (result)
            {
                TryNotify(new CollectionRemoveEventArgs<KeyValuePair<T, K>>(new KeyValuePair<T, K>(key, value)));
            }

            return result;
        }

        public bool TryGetValue(T key, out K value)
        {
            return _underlyingDictionary.TryGetValue(key, out value);
        }

        public K this[T key]
        {
            get
            {
                return _underlyingDictionary[key];
            }
            set
            {
                // Overwriting an existing key is reported as two records: a remove of the old pair
                // followed by an add of the new one. A new key gives only the add.
                K tmp;
                if (TryGetValue(key, out tmp))
                {
                    Remove(key);
                }

                Add(key, value);
            }
        }

        public ICollection<T> Keys
        {
            get
            {
                return _underlyingDictionary.Keys;
            }
        }

        public ICollection<K> Values
        {
            get
            {
                return _underlyingDictionary.Values;
            }
        }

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
