using System;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// The set of the extensions methods for Geometry library.
    /// </summary>
    public static class GeometryExtensions
    {
        /// <summary>
        /// Converts simple polygon to FlexPolygon.
        /// </summary>
        /// <param name="polygon">An instance Polygon.</param>
        /// <returns>An instance of FlexPolygon, or null if count of points in the polygon is less than 3.</returns>
        public static FlexPolygon ToFlexPolygon(this Polygon polygon)
        {
            if (polygon == null)
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");

            var points = polygon.Points;
            // Fewer than three points cannot bound an area, so null is returned instead of
            // building a polygon.
            if (points.Count < 3)
                return null;

            return FlexPolygon.CreateLinear(points);
        }

        /// <summary>
        /// Searches index of the longest edge in given polygon.
        /// </summary>
        /// <param name="polygon">An instance of the Polygon. This argument cannot be null.</param>
        /// <returns>An edge index, or -1.</returns>
        public static int GetLongestLineIndex(this Polygon polygon)
        {
            if (polygon == null)
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");

            // Returns -1 when no edge qualifies, as stated in the summary.
            return PolygonTools.GetLongestLineIndex(polygon.Points);
        }

        /// <summary>
        /// Gets an inner point of the polygon. If the point can be calculated, the result is the
        /// point that is in the middle of some inner segment of the polygon. In any other way,
        /// the result is Point.Invalid.
        /// </summary>
        /// <remarks>
        /// This algorithm does not recommended for using on inclined polygons.
        /// </remarks>
        /// <param name="polygon">An instance of the D2Polygon. This argument cannot be null.</param>
        /// <returns>An instance of the Point if it found suitable point, or null.</returns>
        public static Point? GetInnerPoint(this D2Polygon polygon)
        {
            if (polygon == null)
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");

            // The cleaned outline is used only for this count check; the search below takes the
            // raw points.
            var simplerOuter = PolygonTools.PolygonClearEqualPoints(polygon.OuterBoundary.Points);
            // An outline that is empty after removing repeated points gives null rather than
            // Point.Invalid.
            if (simplerOuter.Count < 1)
                return null;

            // Null tells the search that there are no holes to avoid.
            var holes = polygon.HasHoles
                ? polygon.Holes.Select(p => p.Points).ToList()
                : null;

            return PolygonTools.GetGoodInnerPoint(polygon.OuterBoundary.Points, holes);
        }

        /// <summary>
        /// Tests equality of two points within <see cref="Epsilon.SpaceEpsilon" />.
        /// </summary>
        public static bool IsEpsilonEqual(this in Point point1, in Point point2)
        {
            return point1 == point2;
        }

        /// <summary>
        /// Tests equality of two points within <see cref="Epsilon.SpaceEpsilon" />.
        /// </summary>
        public static bool AreEqual(this in Point point1, in Point point2)
        {
            return Point.AreEqual(point1, point2, Epsilon.SpaceEpsilon);
        }
    }
}
