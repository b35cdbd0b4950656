/*
 * Turns read-only or enumerable sequences into a List<T>, reusing the instance when it already is
 * one.
 */
using System.Collections.Generic;

namespace Galmeria.EBimSerializer.Serialize
{
    public static class ListConverter
    {
        public static List<T> ConvertFrom<T>(IReadOnlyList<T> readOnlyList)
        {
            Guard.ThrowIf.Argument.IsNull(readOnlyList, nameof(readOnlyList));

            // Returns the same object rather than a copy, so changes to the result also change the
            // caller's source; any other input, including an empty one, is copied into a new list.
            if (readOnlyList is List<T> list)
            {
                return list;
            }

            return new List<T>(readOnlyList);
        }

        public static List<T> ConvertFrom<T>(IEnumerable<T> enumerableList)
        {
            Guard.ThrowIf.Argument.IsNull(enumerableList, nameof(enumerableList));

            if (enumerableList is List<T> list)
            {
                return list;
            }

            return new List<T>(enumerableList);
        }
    }
}
