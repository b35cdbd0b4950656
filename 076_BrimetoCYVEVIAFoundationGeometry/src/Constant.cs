namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Mathematical constants.
    /// </summary>
    internal static class Constant
    {
        /// <summary>
        /// A full turn in radians; the same constant as MathTools.TwoPi.
        /// </summary>
        internal const double TwoPI = MathTools.TwoPi;
    }
}
