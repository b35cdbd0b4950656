using System;

namespace Brimeto.Sde
{
    /// <summary>
    /// Defines a point in 2D space in terms of U and V.
    /// </summary>
    public class PointUV : IEquatable<PointUV>
    {
        /// <summary>
        /// Parameterized contructor. Initializes new instance of PointUV class by U and V values.
        /// </summary>
        /// <param name="u">Position on u axis.</param>
        /// <param name="v">Position on v axis.</param>
        public PointUV(double u, double v)
        {
            U = u;
            V = v;
        }

        /// <summary>
        /// Default constructor. Initializes new instance of a PointUV with U = 0.0 and V = 0.0.
        /// </summary>
        public PointUV()
        {
            U = 0.0;
            V = 0.0;
        }

        /// <summary>
        /// Position on U axis.
        /// </summary>
        public double U { get; set; }

        /// <summary>
        /// Position on V axis.
        /// </summary>
        public double V { get; set; }

        /// <summary>
        /// Compares this PointUV object with another.
        /// </summary>
        /// <param name="other">Is the point to compare with.</param>
        /// <returns>True if the point have the same U and V values.</returns>
        public bool Equals(PointUV other)
        {
            // A null argument throws rather than returning false, so callers must check for null
            // before comparing.
            if (other != null)
            {
                // Exact double comparison: points that differ only by rounding, such as 0.1+0.2
                // and 0.3, are not equal.
                return U == other.U && V == other.V;
            }
            else
                throw new ArgumentNullException("other");
        }

        /// <summary>
        /// Returns a hash code consistent with Equals.
        /// </summary>
        /// <returns>Hash code built from U and V.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                return (U.GetHashCode() * 397) ^ V.GetHashCode();
            }
        }
    }
}
