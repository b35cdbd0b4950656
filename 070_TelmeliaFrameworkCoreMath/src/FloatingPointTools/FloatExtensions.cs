/*
 * Float overloads of the epsilon comparisons. Each one widens its arguments to double and forwards
 * to the matching FloatingPointTools method, so both types share one implementation.
 */
namespace Telmelia.Framework.Core.Math.FloatingPointTools
{
    public static class FloatExtensions
    {
        /// <summary>
        /// Distinct floats differ by at least float.Epsilon, so with the default epsilon only equal
        /// floats give 0.
        /// </summary>
        public static int CompareTo(this float valueA, float valueB, float customEpsilon = float.Epsilon)
        {
            return FloatingPointTools.CompareTo(valueA, valueB, customEpsilon);
        }

        public static bool IsZero(this float value, float customEpsilon = float.Epsilon)
        {
            return FloatingPointTools.IsZero(value, customEpsilon);
        }

        public static bool EqualsEps(this float valueA, float valueB, float customEpsilon = float.Epsilon)
        {
            return FloatingPointTools.EqualsEps(valueA, valueB, customEpsilon);
        }

        /// <summary>
        /// The borders may come in either order; the double overload handles open and closed
        /// intervals.
        /// </summary>
        public static bool IsBetween(this float value, float borderA, float borderB, EIntervalMode intervalMode, float customEpsilon = float.Epsilon)
        {
            return FloatingPointTools.IsBetween(value, borderA, borderB, intervalMode, customEpsilon);
        }

        public static bool GreaterThan(this float value, float other, float customEpsilon = float.Epsilon)
        {
            return FloatingPointTools.GreaterThan(value, other, customEpsilon);
        }

        public static bool LessThan(this float value, float other, float customEpsilon = float.Epsilon)
        {
            return FloatingPointTools.LessThan(value, other, customEpsilon);
        }
    }
}
