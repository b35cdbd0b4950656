namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Mathematical constants.
    /// </summary>
    internal static class Constant
    {
        /// <summary>
        /// A full turn in radians.
        /// </summary>
        internal const double TwoPI = 2.0 * System.Math.PI;
    }
}
