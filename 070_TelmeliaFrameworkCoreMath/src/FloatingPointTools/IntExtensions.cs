namespace Telmelia.Framework.Core.Math.FloatingPointTools
{
    /// <summary>
    /// Int wrappers use double arithmetic. An epsilon of 0 passes double.Epsilon to the strict
    /// &lt; test, so only identical values are equal; another epsilon is passed unchanged.
    /// </summary>
    public static class IntExtensions
    {
        public static int CompareTo(this int valueA, int valueB, int customEpsilon = 0)
        {
            return FloatingPointTools.CompareTo(valueA, valueB, customEpsilon == 0 ? double.Epsilon : customEpsilon);
        }

        public static bool EqualsEps(this int valueA, int valueB, int customEpsilon = 0)
        {
            return FloatingPointTools.EqualsEps(valueA, valueB, customEpsilon == 0 ? double.Epsilon : customEpsilon);
        }

        public static bool IsBetween(this int value, int borderA, int borderB, EIntervalMode intervalMode, int customEpsilon = 0)
        {
            return FloatingPointTools.IsBetween(value, borderA, borderB, intervalMode, customEpsilon == 0 ? double.Epsilon : customEpsilon);
        }

        public static bool GreaterThan(this int value, int other, int customEpsilon = 0)
        {
            return FloatingPointTools.GreaterThan(value, other, customEpsilon == 0 ? double.Epsilon : customEpsilon);
        }

        public static bool LessThan(this int value, int other, int customEpsilon = 0)
        {
            return FloatingPointTools.LessThan(value, other, customEpsilon == 0 ? double.Epsilon : customEpsilon);
        }
    }
}
