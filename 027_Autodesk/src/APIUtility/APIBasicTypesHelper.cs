namespace APIUtility
{
    /// <summary>
    /// Provides some utility to deal with basic types like double, int etc.
    /// </summary>
    internal class APIBasicTypesHelper
    {
        /// <summary>
        /// True for NaN and for both positive and negative infinity; use it to reject values that
        /// cannot be used as finite numbers.
        /// </summary>
        public static bool IsDoubleNanOrInfinity(double value)
        {
            return double.IsNaN(value) || double.IsInfinity(value);
        }
    }
}
