/*
 * Epsilon-tolerant comparisons for doubles, written as extension methods. CompareTo makes every
 * decision: IsZero, EqualsEps, GreaterThan and LessThan test its result, and IsBetween combines
 * two CompareTo calls with EqualsEps on the borders.
 */
using System;

namespace Telmelia.Framework.Core.Math.FloatingPointTools
{
    public static class FloatingPointTools
    {
        public static int CompareTo(this double valueA, double valueB, double customEpsilon = double.Epsilon)
        {
            // A difference strictly below epsilon counts as equal, so CompareTo(1.0, 1.05, 0.1)
            // returns 0. With the default double.Epsilon only equal values qualify.
            if (System.Math.Abs(valueA - valueB) < customEpsilon)
            {
                return 0;
            }
            // The test is written as !(a > b), so a NaN on either side fails both tests and
            // returns -1.
            if (!(valueA > valueB))
            {
                return -1;
            }
            return 1;
        }

        public static bool IsZero(this double value, double customEpsilon = double.Epsilon)
        {
            return CompareTo(value, 0d, customEpsilon) == 0;
        }

        public static bool EqualsEps(this double valueA, double valueB, double customEpsilon = double.Epsilon)
        {
            return CompareTo(valueA, valueB, customEpsilon) == 0;
        }

        public static bool IsBetween(this double value, double borderA, double borderB, EIntervalMode intervalMode, double customEpsilon = double.Epsilon)
        {
            double lb = System.Math.Min(borderA, borderB);
            double ub = System.Math.Max(borderA, borderB);
            // The interior test is strict, so a value within epsilon of a border fails it.
            bool isBetween = (CompareTo(value, lb, customEpsilon) == 1) && CompareTo(value, ub, customEpsilon) == -1;
            // Closed mode then accepts a value within epsilon of either border. Value 1 with
            // borders 3 and 1 gives false when Open and true when Closed.
            if (intervalMode == EIntervalMode.Closed && (!isBetween))
            {
                isBetween = EqualsEps(value, borderA, customEpsilon) || EqualsEps(value, borderB, customEpsilon);
            }
            return isBetween;
        }

        public static bool GreaterThan(this double value, double other, double customEpsilon = double.Epsilon)
        {
            return CompareTo(value, other, customEpsilon) == 1;
        }

        public static bool LessThan(this double value, double other, double customEpsilon = double.Epsilon)
        {
            return CompareTo(value, other, customEpsilon) == -1;
        }
    }
}
