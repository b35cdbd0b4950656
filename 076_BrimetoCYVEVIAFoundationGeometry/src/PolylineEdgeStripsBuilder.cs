using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// A utility class that builds strip of thickness along a polygon or along a polyline
    /// </summary>
    public class PolylineEdgeStripsBuilder
    {
        #region Fields

        private readonly List<Point> polyline;
        private readonly double thickness;
        private readonly bool isClosedPolygon;
        private readonly ReadOnlyCollection<Point> edge1;
        private readonly ReadOnlyCollection<Point> edge2;

        #endregion

        #region Construction

        /// <summary>
        /// Builds edges of strip of thickness along a polygon or along a polyline
        /// </summary>
        /// <param name="polyline">linear points of the strip midline</param>
        /// <param name="thickness">strip thickness</param>
        /// <param name="isClosedPolygon">true if the strip midline forms a closed polygon</param>
        public PolylineEdgeStripsBuilder(IEnumerable<Point> polyline, double thickness, bool isClosedPolygon)
        {
            if (polyline == null)
            {
                throw new ArgumentNullException("polyline", "polyline must not be null");
            }

            // Points are compressed by the closed-polygon or open-polyline rule before the edges
            // are built.
            this.polyline = GetValidatedPoints(polyline, isClosedPolygon);
            this.thickness = thickness;
            this.isClosedPolygon = isClosedPolygon;
            // A failed edge is stored as an empty list instead of null, which IsValid then reports
            // as invalid.
            this.edge1 = new ReadOnlyCollection<Point>(GenerateEdge(false) ?? new List<Point>());
            this.edge2 = new ReadOnlyCollection<Point>(GenerateEdge(true) ?? new List<Point>());
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        public bool IsValid
        {
            get { return edge1.Count >= 2 && edge1.Count == edge2.Count; }
        }

        /// <summary>
        /// gets edge 1 of the strip
        /// </summary>
        public IList<Point> Edge1
        {
            get { return edge1; }
        }

        /// <summary>
        /// gets edge 2 of the strip
        /// </summary>
        public IList<Point> Edge2
        {
            get { return edge2; }
        }

        #endregion

        #region Helpers

        private static List<Point> GetValidatedPoints(IEnumerable<Point> polyline, bool isClosedPolygon)
        {
            var points = polyline.ToList();

            if (isClosedPolygon)
            {
                PolygonTools.Compress(points);
            }
            else
            {
                PolylineTools.CompressPolyline(points);
            }

            return points;
        }

        private IList<Point> GenerateEdge(bool second)
        {
            if (polyline.Count < 2)
            {
                return null;
            }

            // The two edges are offset to opposite sides by half the thickness, so a thickness of
            // 0.4 gives offsets of +0.2 and -0.2.
            var distance = 0.5 * (second ? -thickness : thickness);

            // A thickness below twice the component epsilon gives no edges.
            if (Math.Abs(distance) < Epsilon.ComponentEpsilon)
            {
                return null;
            }

            return isClosedPolygon ? PolygonTools.GetEquidistant(polyline, distance) :
                PolylineTools.GetShifted(polyline, distance);
        }

        #endregion
    }
}
