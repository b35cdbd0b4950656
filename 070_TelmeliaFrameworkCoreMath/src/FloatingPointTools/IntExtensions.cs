namespace Telmelia.Framework.Core.Math.FloatingPointTools
{
    /// <summary>
    /// Int wrappers use double arithmetic. The default epsilon of 0 means nothing passes the strict
    /// &lt; test, so CompareTo(5,5) returns -1 and EqualsEps is always false.
    /// </summary>
    public static class IntExtensions
    {
        public static int CompareTo(this int valueA, int valueB, int customEpsilon = 0)
        {
            return FloatingPointTools.CompareTo(valueA, valueB, customEpsilon);
        }

        public static bool EqualsEps(this int valueA, int valueB, int customEpsilon = 0)
        {
            return FloatingPointTools.EqualsEps(valueA, valueB, customEpsilon);
        }

        public static bool IsBetween(this int value, int borderA, int borderB, EIntervalMode intervalMode, int customEpsilon = 0)
        {
            return FloatingPointTools.IsBetween(value, borderA, borderB, intervalMode, customEpsilon);
        }

        public static bool GreaterThan(this int value, int other, int customEpsilon = 0)
        {
            return FloatingPointTools.GreaterThan(value, other, customEpsilon);
        }

        public static bool LessThan(this int value, int other, int customEpsilon = 0)
        {
            return FloatingPointTools.LessThan(value, other, customEpsilon);
        }
    }
}
