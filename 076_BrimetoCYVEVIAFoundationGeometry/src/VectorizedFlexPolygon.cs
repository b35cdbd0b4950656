using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// The VectorizedFlexPolygon class defines vectorized polygon produced by FlexPolygon.
    /// It contains information about mapping points of the polygon to FlexPolygon edges and edges
    /// to FlexPolygon indexes.
    /// </summary>
    public class VectorizedFlexPolygon
    {
        /// <summary>
        /// The two lists run in parallel: points[i] starts a piece that comes from polygon edge
        /// edges[i].
        /// </summary>
        private readonly ReadOnlyCollection<Point> points;
        private readonly ReadOnlyCollection<int> edges;
        
        /// <summary>
        /// The points of the VectorizedFlexPolygon.
        /// </summary>
        public IList<Point> Points => points;

        /// <summary>
        /// Gets an index of the edge of the FlexPolygon using index of the segment.
        /// </summary>
        /// <param name="segmentIndex">A segment index.</param>
        /// <returns>An edge index.</returns>
        public int GetEdgeIndex(int segmentIndex)
        {
            if (segmentIndex < 0 || segmentIndex >= edges.Count)
                throw new ArgumentException("segment index must be in valid range", nameof(segmentIndex));

            return edges[segmentIndex];
        }

        /// <summary>
        /// Gets the points of the segments of the given edge of the FlexPolygon.
        /// </summary>
        /// <param name="edgeIndex">An edge index for search.</param>
        /// <returns>A list of points, or null if the index of the edge is not found in points map.</returns>
        public List<Point> GetSegments(int edgeIndex)
        {
            // This local list hides the field, so the field is reached through this.points.
            var points = new List<Point>();
            int lastFound = -1;
            for (int i = 0; i < edges.Count; ++i)
            {
                if (edges[i] != edgeIndex)
                    continue;

                points.Add(this.points[i]);
                lastFound = i;
            }

            if (lastFound < 0)
                return null;

            // The end point of the last matching piece is added. The modulo wraps it to points[0]
            // for the last edge, because the outline is closed. Example: with 8 points and
            // lastFound 7, the added point is points[0].
            points.Add(this.points[(lastFound + 1) % this.points.Count]);
            return points;
        }

        private static void DoVectorize(FlexPolygon polygon, CurveTolerance tolerance,
            List<Point> points, List<int> edges)
        {
            int segmentCount = polygon.SegmentCount;
            for (int i = 0; i < segmentCount; ++i)
            {
                var segment = polygon.GetSegment(i);
                // Every segment is cast to IVectorizeable; a segment that does not implement it
                // would throw here.
                var vectorizer = (IVectorizeable)segment;
                var vectorized = vectorizer.Vectorize(tolerance);
                // The last point of each vectorized segment is skipped because it is the first
                // point of the next segment. Adding it would store every joint twice.
                int vertexCount = vectorized.Count - 1;
                for (int j = 0; j < vertexCount; ++j)
                {
                    points.Add(vectorized[j]);
                    edges.Add(i);
                }
            }
        }
    }
}
