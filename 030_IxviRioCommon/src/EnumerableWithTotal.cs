using System.Collections;
using System.Collections.Generic;

namespace IxviRio.Common
{
    /// <summary>
    /// Enumeration that also specifies how many entries of that type are in the service backend regardless of paging
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public sealed class EnumerableWithTotal<T> : IEnumerable<T>
    {
        /// <summary>
        /// Count held in the backend across all pages, not the number of items wrapped here.
        /// </summary>
        public readonly int Total;
        private readonly IEnumerable<T> _wrapped;

        public EnumerableWithTotal(IEnumerable<T> wrapped, int total)
        {
            Total = total;
            // Wraps without copying, so a lazy sequence is enumerated again on each pass.
            _wrapped = wrapped;
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            // A null wrapped sequence is not checked and fails only when enumerated.
            return _wrapped.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _wrapped.GetEnumerator();
        }
    }
}
