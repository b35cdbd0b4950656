using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.BIM.Shared
{
    public static class EnumerableExtensions
    {
        /// <summary>True when an item occurs more than once.</summary>
        public static bool HasDuplicates<T>(this IEnumerable<T> items)
        {
            if (items == null) throw new ArgumentNullException(nameof(items));
            var seen = new HashSet<T>();
            return items.Any(item => !seen.Add(item));
        }
    }
}
