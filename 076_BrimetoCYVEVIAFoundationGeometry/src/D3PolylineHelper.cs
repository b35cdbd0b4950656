/*
 * Wraps a non-empty list of 3D vertices and precomputes, once at construction, each segment's unit
 * direction, each vertex's distance to its predecessor and each vertex's cumulative distance from
 * the first vertex. The static Create methods copy or convert the input, optionally compress it
 * with PolylineTools, and return null for empty input. Accessors read these parallel lists by
 * index, and the search method maps an arc length back to a segment index using the cumulative
 * distances.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public partial class D3PolylineHelper
    {
        private readonly List<D3Point> vertices;
        private readonly List<D3Vector> segmentDirections;
        /// <summary>
        /// One entry per vertex: entry 0 is 0 because the first vertex has no predecessor, and
        /// entry i is the length of segment i-1.
        /// </summary>
        private readonly List<double> distanceToPrevious;
        /// <summary>
        /// Running sum of distanceToPrevious, so entry i is the arc length from the first vertex to
        /// vertex i; segment lengths 3 and 4 give 0, 3, 7.
        /// </summary>
        private readonly List<double> distanceToBegin;

        private D3PolylineHelper(List<D3Point> vertices)
        {
            this.vertices = vertices ?? throw new ArgumentNullException(nameof(vertices),
                                                                        "vertices must not be null");
            if (vertices.Count == 0)
            {
                throw new ArgumentException("vertices must not be empty", nameof(vertices));
            }

            // Order matters here, because distanceToBegin is built from distanceToPrevious and
            // must come after it.
            segmentDirections = CreateSegmentDirections(this.vertices);
            distanceToPrevious = CreateDistanceToPrevious(this.vertices);
            distanceToBegin = CreateDistanceToBegin(distanceToPrevious);
        }

        public D3Point BeginPoint => vertices[0];

        public D3Point EndPoint => vertices[vertices.Count - 1];

        /// <summary>
        /// Last cumulative distance, so a single-vertex polyline has length 0 and zero segments.
        /// </summary>
        public double Length => distanceToBegin[distanceToBegin.Count - 1];

        public int VertexCount => vertices.Count;

        public int SegmentCount => vertices.Count - 1;

        public IList<D3Point> Vertices => vertices.AsReadOnly();

        public static D3PolylineHelper Create(IEnumerable<D3Point> polyline, bool compress)
        {
            if (polyline == null) throw new ArgumentNullException(nameof(polyline), "polyline must not be null");

            var vertices = polyline.ToList();
            // Empty input yields null here, whereas the constructor would throw.
            if (vertices.Count == 0) return null;

            if (compress) PolylineTools.CompressPolyline(vertices);

            return new D3PolylineHelper(vertices);
        }

        public static D3PolylineHelper Create(IList<Point> polyline, bool compress)
        {
            if (polyline == null) throw new ArgumentNullException(nameof(polyline), "polyline must not be null");
            if (polyline.Count == 0) return null;

            var vertices = CollectionTools.ToD3PointList(polyline);
            if (compress) PolylineTools.CompressPolyline(vertices);

            return new D3PolylineHelper(vertices);
        }

        public D3Point Vertex(int vertexIndex)
        {
            return vertices[vertexIndex];
        }

        public D3Vector SegmentDirection(int segmentIndex)
        {
            return segmentDirections[segmentIndex];
        }

        public Point Vertex2D(int vertexIndex)
        {
            return vertices[vertexIndex].ToPoint();
        }

        public Vector SegmentDirection2D(int segmentIndex)
        {
            return segmentDirections[segmentIndex].ToVector();
        }

        public double DistanceToPrevious(int vertexIndex)
        {
            return distanceToPrevious[vertexIndex];
        }

        public double DistanceToBegin(int vertexIndex)
        {
            return distanceToBegin[vertexIndex];
        }

        /// <summary>
        /// Returns the segment containing the given arc length, or -1. Below the start, preferUpper
        /// gives segment 0, otherwise -1. Past the end, preferUpper gives -1, otherwise the last
        /// segment. On a vertex hit, preferUpper picks the segment starting there, otherwise the
        /// one ending there. Example: with cumulative distances 0, 3, 7, distance 5 gives segment
        /// 1, and distance 3 gives 1 with preferUpper and 0 without.
        /// </summary>
        public int SearchSegmentByDistanceToBegin(double pointDistanceToBegin,
                                                  bool preferUpper,
                                                  int startSegmentIndex)
        {
            // Fewer than two vertices means there is no segment to return.
            if (distanceToBegin.Count < 2)
            {
                return -1;
            }

            if (pointDistanceToBegin <= -Epsilon.SpaceEpsilon)
            {
                if (!preferUpper) return -1;

                return 0;
            }

            if (pointDistanceToBegin >= Length + Epsilon.SpaceEpsilon)
            {
                if (!preferUpper) return SegmentCount - 1;

                return -1;
            }

            if (SegmentCount == 1) return 0;

            // Walks vertex indices from startSegmentIndex, so a caller searching increasing
            // distances can resume from its last result. The first vertex lying beyond the
            // distance ends the segment that contains it.
            for (int segmentIndex = startSegmentIndex; segmentIndex < distanceToBegin.Count; segmentIndex++)
            {
                if (distanceToBegin[segmentIndex].IsEpsilonEqual(pointDistanceToBegin))
                {
                    if (!preferUpper) return Math.Max(0, segmentIndex - 1);

                    return Math.Min(segmentIndex, SegmentCount - 1);
                }

                if (distanceToBegin[segmentIndex] > pointDistanceToBegin)
                {
                    return segmentIndex - 1;
                }
            }

            // Reached when no remaining vertex is at or beyond the distance, which is then treated
            // like a point past the end.
            if (!preferUpper) return SegmentCount - 1;

            return -1;
        }

        private static List<double> CreateDistanceToPrevious(IList<D3Point> vertices)
        {
            // Seeded with 0 for the first vertex so that indices match vertex indices.
            var result = new List<double>(vertices.Count) { 0.0 };

            for (int i = 1; i < vertices.Count; i++)
            {
                result.Add(vertices[i - 1].Distance(vertices[i]));
            }

            return result;
        }

        private static List<double> CreateDistanceToBegin(ICollection<double> distanceToPrevious)
        {
            var result = new List<double>(distanceToPrevious.Count);

            double lengthSoFar = 0;
            foreach (var distance in distanceToPrevious)
            {
                lengthSoFar += distance;
                result.Add(lengthSoFar);
            }

            return result;
        }

        /// <summary>
        /// The unit direction of every segment (null for a zero-length one).
        /// </summary>
        private static List<D3Vector> CreateSegmentDirections(IList<D3Point> vertices)
        {
            // Holds one entry fewer than the vertices, so segment i runs from vertex i to vertex
            // i+1.
            var result = new List<D3Vector>(Math.Max(0, vertices.Count - 1));
            for (int i = 1; i < vertices.Count; i++)
            {
                result.Add((vertices[i] - vertices[i - 1]).Normalized);
            }
            return result;
        }
    }
}
