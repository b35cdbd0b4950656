/*
 * Mutable two-dimensional U/V coordinate with value equality. It defaults to (0, 0).
 */
using System;

namespace Brimeto.Sde
{
    public class PointUV : IEquatable<PointUV>
    {
        #region Constructors
        public PointUV()
        {
            U = 0.0;
            V = 0.0;
        }

        public PointUV(double u, double v)
        {
            U = u;
            V = v;
        }
        #endregion

        #region Properties
        public double U
        {
            get;
            set;
        }

        public double V
        {
            get;
            set;
        }
        #endregion

        #region IEquatable implementation
        /// <summary>
        /// Compares U and V exactly as doubles. A null argument throws ArgumentNullException
        /// instead of returning false.
        /// </summary>
        public bool Equals(PointUV other)
        {
            if (other != null) return U == other.U && V == other.V;
            throw new ArgumentNullException("other");
        }

        /// <summary>
        /// Returns a hash code consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // The 397 multiplier weights U differently from V, so swapped pairs such as (1, 2)
                // and (2, 1) usually hash differently. unchecked lets the product wrap instead of
                // throwing.
                return (U.GetHashCode() * 397) ^ V.GetHashCode();
            }
        }
        #endregion
    }
}
