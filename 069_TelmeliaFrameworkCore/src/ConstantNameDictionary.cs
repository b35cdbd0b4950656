/*
 * Builds a read-only lookup from the values of a type's constants to their names, using reflection
 * once in the constructor. Each constant's value becomes a key. Constants that share a value are
 * merged into one entry, and subclasses can shape the names through the two virtual hooks. Reading
 * members forward to an inner dictionary, and every mutating member throws NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telmelia.Framework.Core.Extensions;

namespace Telmelia.Framework.Core
{
    public class ConstantNameDictionary : IDictionary<object, string>
    {
        public const BindingFlags DefaultBindingFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

        public ICollection<object> Keys
        {
            get { return _items.Keys; }
        }

        public ICollection<string> Values
        {
            get { return _items.Values; }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        bool ICollection<KeyValuePair<object, string>>.IsReadOnly
        {
            get { return true; }
        }

        /// <summary>
        /// Keys are the boxed constant values, so lookups use the boxed values' Equals: a key of 1
        /// (an int) finds an int constant, but 1L (a long) does not.
        /// </summary>
        private readonly IDictionary<object, string> _items = new Dictionary<object, string>();

        public ConstantNameDictionary(Type type, BindingFlags bindingFlags = DefaultBindingFlags)
        {
            if (type == null)
            {
                throw new ArgumentException("type");
            }

            foreach (var constant in type.GetConstants(bindingFlags))
            {
                // Constants are static fields, so the value is read with no instance.
                var constantValue = constant.GetValue(null);
                var constantName = GetConstantName(constant);

                string tmp;
                // A value already seen means two constants share it; for A = 1 then B = 1, the
                // second pass calls AggregateNames("B", "A") and stores "A|B".
                if (_items.TryGetValue(constantValue, out tmp))
                {
                    constantName = AggregateNames(constantName, tmp);
                }

                _items[constantValue] = constantName;
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public IEnumerator<KeyValuePair<object, string>> GetEnumerator()
        {
            return (IEnumerator<KeyValuePair<object, string>>) _items.GetEnumerator();
        }

        void ICollection<KeyValuePair<object, string>>.CopyTo(KeyValuePair<object, string>[] array, int arrayIndex)
        {
            _items.CopyTo(array, arrayIndex);
        }

        void ICollection<KeyValuePair<object, string>>.Add(KeyValuePair<object, string> item)
        {
            throw new NotSupportedException();
        }

        void ICollection<KeyValuePair<object, string>>.Clear()
        {
            throw new NotSupportedException();
        }

        public bool Contains(KeyValuePair<object, string> item)
        {
            return _items.Contains(item);
        }

        bool ICollection<KeyValuePair<object, string>>.Remove(KeyValuePair<object, string> item)
        {
            throw new NotSupportedException();
        }

        void IDictionary<object, string>.Add(object key, string value)
        {
            throw new NotSupportedException();
        }
        
        public bool ContainsKey(object key)
        {
            return _items.ContainsKey(key);
        }

        bool IDictionary<object, string>.Remove(object key)
        {
            throw new NotSupportedException();
        }
        
        public bool TryGetValue(object key, out string value)
        {
            return _items.TryGetValue(key, out value);
        }

        public string this[object key]
        {
            get
            {
                return _items[key];
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Override to change the text stored for one constant; the default is the bare field name.
        /// </summary>
        protected virtual string GetConstantName(FieldInfo constant)
        {
            return constant.Name;
        }

        /// <summary>
        /// The joined result comes back as otherNames for any further constant with the same value,
        /// so three such constants A, B and C, taken in that order, end as "A|B|C".
        /// </summary>
        protected virtual string AggregateNames(string name, string otherNames)
        {
            return otherNames + "|" + name;
        }
    }
}
