using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Lexicographic ordering by X, then Y, then Z, where axis values within epsilon count as
    /// equal.
    /// </summary>
    public static class D3PointSetCompare
    {
        /// <summary>
        /// Compares the specified point1.
        /// </summary>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The D3 point2.</param>
        /// <param name="epsilon">The epsilon.</param>
        /// <exception cref="System.ArgumentException">epsilon must not be negative;epsilon</exception>
        public static int Compare(in D3Point point1, in D3Point point2, double epsilon)
        {
            // Zero is allowed here, unlike D3PointSetComparer, which requires a positive epsilon.
            if (epsilon < 0.0)
                throw new ArgumentException("epsilon must not be negative", "epsilon");

            if (point1.X.IsEpsilonEqual (point2.X, epsilon))
            {
                if (point1.Y.IsEpsilonEqual (point2.Y, epsilon))
                {
                    if (point1.Z.IsEpsilonEqual (point2.Z, epsilon))
                        return 0;

                    // The tie-break uses exact CompareTo once values lie outside epsilon. Because
                    // tolerance equality is not transitive, sorting with it can be inconsistent
                    // for clustered points.
                    return point1.Z.CompareTo (point2.Z);
                }

                return point1.Y.CompareTo (point2.Y);
            }

            return point1.X.CompareTo (point2.X);
        }
    }

    public class D3PointSetComparer : IComparer<D3Point>
    {
        private readonly double epsilon;

        /// <summary>
        /// Initializes a new instance of the <see cref="Brimeto.CYVEVIA.Foundation.Geometry.D3PointSetComparer"/> class.
        /// </summary>
        public D3PointSetComparer()
        {
            this.epsilon = Epsilon.SpaceEpsilon;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Brimeto.CYVEVIA.Foundation.Geometry.D3PointSetComparer"/> class.
        /// </summary>
        /// <param name="epsilon">The epsilon.</param>
        /// <exception cref="System.ArgumentException">epsilon must be positiv;epsilon</exception>
        public D3PointSetComparer(double epsilon)
        {
            // The default constructor uses Epsilon.SpaceEpsilon; an explicit epsilon must be
            // strictly positive.
            if (epsilon <= 0.0)
                throw new ArgumentException("epsilon must be positiv", "epsilon");

            this.epsilon = epsilon;
        }

        #region Interface IComparer

        /// <summary>
        /// Compares the x.
        /// </summary>
        /// <param name="x">The first point.</param>
        /// <param name="y">The second point.</param>
        public int Compare(D3Point x, D3Point y)
        {
            return D3PointSetCompare.Compare(x, y, this.epsilon);
        } 

        #endregion
    }
}
