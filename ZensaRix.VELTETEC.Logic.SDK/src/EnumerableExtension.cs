using System.Collections.Generic;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    public static class EnumerableExtension
    {
        /// <summary> The items' texts joined by <paramref name="separator"/>. </summary>
        public static string EnumerableToString<T>(this IEnumerable<T> items, string separator = ", ") => items == null ? string.Empty : string.Join(separator, items);
    }
}
