using System.Collections.Generic;
using System.Linq;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    public static class EnumerableExtension
    {
        /// <summary> The items' texts joined by <paramref name="separator"/>. </summary>
        /// <summary> True for a null or empty sequence. </summary>
        public static bool IsEmpty<T>(this IEnumerable<T> items) => items == null || !items.Any();

        public static string EnumerableToString<T>(this IEnumerable<T> items, string separator = ", ") => items == null ? string.Empty : string.Join(separator, items);
    }
}
