using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Galmeria.Extensions
{
    public static class EnumerableExtensions
    {
        public static bool IsEmpty(this string value) => string.IsNullOrEmpty(value);

        public static bool IsEmpty<T>(this IEnumerable<T> items) => !items.Any();

        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
            {
                action(item);
            }
        }

        public static void AddRange<T>(this ISet<T> set, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                set.Add(item);
            }
        }

        /// <summary>Adds every pair; a key already present throws.</summary>
        public static void AddRange<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IEnumerable<KeyValuePair<TKey, TValue>> pairs)
        {
            foreach (var pair in pairs)
            {
                dictionary.Add(pair.Key, pair.Value);
            }
        }

        /// <summary>The first item with the least key, or default when there are none.</summary>
        public static T ElementWithMin<T>(this IEnumerable<T> items, Func<T, double> key)
        {
            var result = default(T);
            var min = double.MaxValue;
            var found = false;
            foreach (var item in items)
            {
                var value = key(item);
                if (!found || value < min)
                {
                    result = item;
                    min = value;
                    found = true;
                }
            }

            return result;
        }
    }

    public static class DoubleExtensions
    {
        public const double DefaultEpsilon = 1e-6;

        /// <summary>-1, 0 or 1 as value is less than, within epsilon of, or greater than other.</summary>
        public static int CompareWithEpsilon(this double value, double other, double epsilon = DefaultEpsilon)
        {
            if (value.EqualsWithEpsilon(other, epsilon))
            {
                return 0;
            }

            return value < other ? -1 : 1;
        }

        public static bool EqualsWithEpsilon(this double value, double other, double epsilon = DefaultEpsilon)
        {
            return Math.Abs(value - other) <= epsilon;
        }

        public static bool IsZero(this double value, double epsilon = DefaultEpsilon) => value.EqualsWithEpsilon(0, epsilon);
    }

    public static class AssemblyExtensions
    {
        public static string GetDirectory(this Assembly assembly) => Path.GetDirectoryName(assembly.Location);
    }
}
