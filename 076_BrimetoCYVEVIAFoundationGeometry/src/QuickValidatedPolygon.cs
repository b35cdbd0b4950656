/*
 * Holds a copy of a polygon with successive equal points removed, closing edge included, and calls
 * it valid if at least three points remain; crossed edges are not checked.
 */
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>Quick and dirty polygon validation without caring for crossed edges.</summary>
    internal class QuickValidatedPolygon
    {
        private readonly IList<Point> points;

        private QuickValidatedPolygon(IList<Point> points) {
            this.points = points;
        }

        /// <summary>
        /// A square given as five points, with the first point repeated at the end, clears to four
        /// points and is valid.
        /// </summary>
        internal bool IsValid => points.Count > 2;

        internal IList<Point> Points => points;

        internal static QuickValidatedPolygon CreateValidPolygon(IList<Point> polygon) {
            return new QuickValidatedPolygon(PolygonTools.PolygonClearEqualPoints(polygon));
        }
    }
}
