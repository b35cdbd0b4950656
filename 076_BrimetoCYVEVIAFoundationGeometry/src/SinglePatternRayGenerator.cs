using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Provides operations to generate a line list for one single ray line.
    /// </summary>
    public class SinglePatternRayGenerator
    {
        private readonly double rayY;
        private readonly IList<IList<Point>> polygons;
        private readonly List<PatternRayIntersection> intersections = new List<PatternRayIntersection>();

        /// <summary>
        /// Initializes a new instance of the <see cref="SinglePatternRayGenerator"/> class.
        /// </summary>
        /// <param name="rayY">The y-coordinate of a ray line.</param>
        /// <param name="polygons">List of polygons describing a bounding, including holes.</param>
        public SinglePatternRayGenerator(double rayY, IList<IList<Point>> polygons)
        {
            this.rayY = rayY;
            this.polygons = polygons ?? throw new ArgumentNullException(nameof(polygons), "polygons must not be null");
        }

        /// <summary>
        /// Finds and sort the intersections of a ray with polygons provided, sorting them along the X coordinate.
        /// </summary>
        public void GenerateIntersections()
        {
            for (int i = 0; i < polygons.Count; i++)
            {
                RayIntersection(i);
            }
            SortAlongX();
        }

        /// <summary>
        /// Flushes the lines that may be generated out of the intersections to a receiving delegate.
        /// </summary>
        /// <param name="receiver">A <see cref="RayIntersectionsReceiver"/> that receives endpoints of all lines generated.</param>
        public void FlushLines(RayIntersectionsReceiver receiver)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }

            // Running sum of crossing weights left of the current point; an absolute value of 2 or
            // more means the span to the next crossing is inside.
            int passingTalley = 0;
            double previousX = 0;
            for (int i = 0; i < intersections.Count; i++)
            {
                double currentX = intersections[i].X;
                // Spans shorter than epsilon are dropped, so a vertex touching the ray gives no
                // zero-length segment.
                if ((i > 0) && (Math.Abs(passingTalley) >= 2) && (!NumberExtensions.IsEpsilonEqual(previousX, currentX)))
                {
                    receiver(previousX, currentX);
                }
                previousX = currentX;
                // The tally is updated after the span test, so the test uses only the crossings
                // strictly to the left.
                passingTalley += intersections[i].PassingState;
            }
        }

        /// <summary>
        /// Flushes the lines that may be generated out of the intersections to a receiving delegate.
        /// </summary>
        /// <param name="receiver">A <see cref="ExtendedRayIntersectionsReceiver"/> that receives endpoints of all lines generated
        /// and polygon indices where these endpoints belong.</param>
        public void FlushLines(ExtendedRayIntersectionsReceiver receiver)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }

            int passingTalley = 0;
            PatternRayIntersection previous = null;
            for (int i = 0; i < intersections.Count; i++)
            {
                PatternRayIntersection current = intersections[i];
                // Same inside rule as the plain receiver, but the ends also carry the indices of
                // the polygons they lie on, which may differ, for example between an outer
                // boundary and a hole.
                if ((i > 0) && (Math.Abs(passingTalley) >= 2))
                {
                    double previousX = previous.X;
                    double currentX = current.X;
                    if (!NumberExtensions.IsEpsilonEqual(previousX, currentX))
                    {
                        receiver(previousX, currentX, previous.PolygonIndex, current.PolygonIndex);
                    }
                }
                passingTalley += current.PassingState;
                previous = current;
            }
        }

        private void RayIntersection(int polygonIndex)
        {
            IList<Point> polygon = this.polygons[polygonIndex];
            // Snapping near vertices onto the ray first lets the exact comparisons below catch
            // them, so an edge is not counted once as a crossing and again as a touch.
            AdjustEpsilonEquality(rayY, polygon);
            // i is fixed to the last index; edge j runs from vertex j to k, and the last edge
            // closes back to vertex 0.
            for (int i = polygon.Count - 1, j = 0; j <= i; j++)
            {
                int k = (j == i) ? 0 : j + 1;
                double p1y = polygon[j].Y, p2y = polygon[k].Y;
                if (p1y == rayY)
                {
                    int m = (j == 0) ? i : j - 1;
                    double p0y = polygon[m].Y;
                    // The previous vertex counts +1 when below and the next (line 315) +1 when
                    // above; a vertex passed upward weighs 2, a touch from below and back weighs
                    // 0.
                    int p0state = (p0y == rayY) ? 0 : ((p0y < rayY) ? 1 : -1);
                    int p2state = (p2y == rayY) ? 0 : ((p2y > rayY) ? 1 : -1);
                    intersections.Add(new PatternRayIntersection(polygonIndex, polygon[j].X, p1y, (p0state + p2state)));
                }
                else if ((p1y < rayY) && (p2y > rayY))
                {
                    // A full crossing upward weighs +2 and downward -2, so two vertex halves of a
                    // crossing add up to the same value.
                    AddIntersection(polygonIndex, polygon[j].X, p1y, polygon[k].X, p2y, rayY, 2);
                }
                else if ((p1y > rayY) && (p2y < rayY))
                {
                    AddIntersection(polygonIndex, polygon[j].X, p1y, polygon[k].X, p2y, rayY, -2);
                }
            }
        }

        /// <summary>
        /// Changes the caller's polygon in place: Y values within SpaceEpsilon of the ray become
        /// exactly the ray Y, and points stay snapped for later rays.
        /// </summary>
        private static void AdjustEpsilonEquality(double y, IList<Point> polygon)
        {
            double epsilon = Epsilon.SpaceEpsilon;
            for (int i = 0; i < polygon.Count; i++)
            {
                if (Math.Abs(polygon[i].Y - y) < epsilon)
                {
                    polygon[i] = new Point(polygon[i].X, y);
                }
            }
        }

        private void AddIntersection(int polygonIndex, double x1, double y1, double x2, double y2, double y, int passingState)
        {
            double dx = x2 - x1;
            double x;
            // A near-vertical edge takes x1 straight away, so a tiny dx adds no rounding noise.
            if (Math.Abs(dx) < Epsilon.NumericEpsilon)
            {
                x = x1;
            }
            else
            {
                // Linear interpolation; for example (0,0) to (4,2) at y = 1 gives x = 0 + 4 * (1 /
                // 2) = 2.
                x = x1 + dx * ((y - y1) / (y2 - y1));
            }
            intersections.Add(new PatternRayIntersection(polygonIndex, x, y, passingState));
        }

        private void SortAlongX()
        {
            // List.Sort is not stable, so crossings with equal X may come out in any order; the
            // epsilon test in FlushLines keeps such pairs from giving segments.
            intersections.Sort((i1, i2) => i1.X.CompareTo(i2.X));
        }
    }
}
