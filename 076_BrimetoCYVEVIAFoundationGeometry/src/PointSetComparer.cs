using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
    /// <summary>
    /// Comparer with tolerance for generic point sets.
    /// </summary>
    public static class PointSetCompare {

        /// <summary>
        /// Compares two points with tolerance.
        /// </summary>
        /// <param name="point1">First point.</param>
        /// <param name="point2">Second point.</param>
        /// <param name="epsilon">The tolerance.</param>
        /// <returns>
        /// Returns -1 when first &lt; second.<br />
        /// Returns +1 when first &gt; second.<br />
        /// Returns 0 when first == second.
        /// </returns>
        public static int Compare(in Point point1, in Point point2, double epsilon) {
            // Zero is allowed here and gives exact comparison; the comparer class requires a value
            // above zero.
            if (epsilon < 0.0) {
                throw new ArgumentException("epsilon must not be negative", nameof(epsilon));
            }
            // X is compared first; Y decides only when X is within epsilon.
            if (point1.X.IsEpsilonEqual(point2.X, epsilon)) {
                if (point1.Y.IsEpsilonEqual(point2.Y, epsilon)) return 0;
                // This is a lexicographic order with tolerance; it may not be transitive for
                // chains of points spaced close to epsilon.
                return point1.Y.CompareTo(point2.Y);
            }
            return point1.X.CompareTo(point2.X);
        }
        
    }

    /// <summary>
    /// Comparer with tolerance for generic point sets.
    /// </summary>
    public class PointSetComparer : IComparer<Point> {

        private readonly double epsilon;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public PointSetComparer() {
            epsilon = Epsilon.SpaceEpsilon;
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="epsilon">The tolerance for comparisions.</param>
        /// <exception cref="ArgumentException">Epsilon is not positive.</exception>
        public PointSetComparer(double epsilon) {
            if (epsilon <= 0.0) {
                throw new ArgumentException("epsilon must be positiv", nameof(epsilon));
            }
            this.epsilon = epsilon;
        }
        
        /// <summary>
        /// Compares two points with tolerance.
        /// </summary>
        /// <param name="x">First point.</param>
        /// <param name="y">Second point.</param>
        /// <returns>
        /// Returns -1 when first &lt; second.<br />
        /// Returns +1 when first &gt; second.<br />
        /// Returns 0 when first == second.
        /// </returns>
        public int Compare(Point x, Point y) {
            return PointSetCompare.Compare(in x, in y, epsilon);
        }

    }
}
