using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// All relevant data for cut an ID3TessPart by a plane
    /// </summary>
    internal partial class D3TessPlaneCutter
    {
        // maximal angle between normals of points that are merged
        private const double AngleEpsilon = 0.1308996938995747;    // 7.5 / 360 * 2.0 * Math.Pi
        /// <summary>
        /// The original part, returned unchanged when the plane does not cut it.
        /// </summary>
        private readonly ID3TessPart tessPart;
        private readonly D3PlaneSurface plane;
        private readonly List<ID3TessPoint> newPoints = new List<ID3TessPoint>();
        /// <summary>
        /// Maps original point indices to indices in newPoints. Only points on the kept side have
        /// an entry.
        /// </summary>
        private readonly Dictionary<int, int> indexMap = new Dictionary<int, int>();
        private readonly List<int> triangles = new List<int>();
        private readonly double epsilon = Epsilon.SpaceEpsilon;

        /// <summary>
        /// Constructor, constructs the plane cutter
        /// </summary>
        /// <param name="tessPart">tess part to cut, must not be null</param>
        /// <param name="plane">cut plane, must not be null</param>
        internal D3TessPlaneCutter(ID3TessPart tessPart, D3PlaneSurface plane)
        {
            this.tessPart = tessPart ?? throw new ArgumentNullException(nameof(tessPart), "tess part must not be null");
            this.plane = plane ?? throw new ArgumentNullException(nameof(plane), "plane must not be null");
        }

        /// <summary>
        /// Try to perform a cut
        /// </summary>
        /// <returns>null -> no part remains or the cut can not be performed</returns>
        internal ID3TessPart CreateCut()
        {
            // CollectPoints fills indexMap and newPoints and sorts the part against the plane.
            Alignment1 alignment = CollectPoints();

            // Left means every point lies on the removed side.
            if (alignment == Alignment1.Left)
                return null;    // whole part is cut

            // The original part is returned without copying when nothing is cut away or no point
            // is kept.
            if (alignment == Alignment1.Right || alignment == Alignment1.Center || newPoints.Count == 0)
                return this.tessPart;    // cut does not cut

            // perform all cuts
            this.tessPart.ProcessSingleTrianglesIndexes(false, PerformCut);

            // If no whole triangle is left, the result is null rather than an empty part.
            if (triangles.Count < 3)
                return null;
            // The result has only a flat triangle list; strips and fans are not kept.
            return new D3TessPart(newPoints, triangles, null, null, tessPart.Presentation);
        }

        #region Implemented as methods

        private void PerformCut(int index1, int index2, int index3)
        {
            // this is much more complex as the following code may look like:
            // because if the corner points are far away from the cut plane another cut can happen

            bool isRight1 = indexMap.TryGetValue(index1, out int ni1);
            bool isRight2 = indexMap.TryGetValue(index2, out int ni2);
            bool isRight3 = indexMap.TryGetValue(index3, out int ni3);

            // check easy cases
            if (isRight1 && isRight2 && isRight3)
            {
                triangles.Add(ni1);
                triangles.Add(ni2);
                triangles.Add(ni3);
                return;
            }

            // now there are other combinations, two are right, or one is right...
            if (isRight1 && isRight2)
            {
                // The argument order carries the winding of the original triangle into the cut
                // pieces.
                PerformCut1(ni1, ni2, tessPart.Points[index3]);
                return;
            }

            if (isRight1 && isRight3)
            {
                PerformCut1(ni3, ni1, tessPart.Points[index2]);
                return;
            }

            if (isRight2 && isRight3)
            {
                PerformCut1(ni2, ni3, tessPart.Points[index1]);
                return;
            }

            if (isRight1)
            {
                PerformCut2(ni1, tessPart.Points[index2], tessPart.Points[index3]);
                return;
            }

            if (isRight2)
            {
                PerformCut2(ni2, tessPart.Points[index3], tessPart.Points[index1]);
                return;
            }

            if (isRight3)
            {
                // A triangle with no kept corner falls through every branch and adds nothing.
                PerformCut2(ni3, tessPart.Points[index1], tessPart.Points[index2]);
            }
        }

        private int AddIntersectionPoint(in D3Point intersectionPoint, ID3TessPoint point1, ID3TessPoint point2, int index1, int index2)
        {
            // Intersection points are deduplicated, so neighbouring triangles that share a cut
            // edge reuse one new point.
            int index = GetTessPoint(InterpolationPoint(intersectionPoint, point1, point2));
            triangles.Add(index1);
            triangles.Add(index2);
            triangles.Add(index);
            return index;
        }

        private int GetTessPoint(ID3TessPoint tessPoint)
        {
            // do not create new points if almost the same already exists
            D3Point nPoint = tessPoint.Point;
            // Linear search over every new point, so the cost grows with the square of the number
            // of intersections.
            for (int i = 0; i < newPoints.Count; i++)
            {
                D3Point point = newPoints[i].Point;
                // A per-axis box test against SpaceEpsilon, not a true distance test.
                if (Math.Abs(point.X - nPoint.X) > epsilon)
                    continue;
                if (Math.Abs(point.Y - nPoint.Y) > epsilon)
                    continue;
                if (Math.Abs(point.Z - nPoint.Z) > epsilon)
                    continue;

                // Positions that match but differ in normal by 7.5 degrees or more stay as
                // separate points, which keeps creases sharp.
                if (newPoints[i].Normal.AngleTo(tessPoint.Normal) >= AngleEpsilon)
                    continue;
                return i;
            }

            // otherwise
            int result = newPoints.Count;
            newPoints.Add(tessPoint);
            return result;
        }

        #endregion

        /// <summary>
        /// Where the points of the part lie: all on the removed side (Left), all kept (Right), all on
        /// the plane (Center), or on both sides (Both).
        /// </summary>
        private enum Alignment1
        {
            Left,
            Right,
            Center,
            Both,
        }

        /// <summary>
        /// The signed distance of a point from the plane; the side the normal points to is kept.
        /// </summary>
        private double Height(in D3Point point) => (point - plane.Point).DotProduct(plane.Normal);

        /// <summary>
        /// Maps every kept point (on the kept side or on the plane) to its index among the new points
        /// and tells where the points lie.
        /// </summary>
        private Alignment1 CollectPoints()
        {
            int kept = 0, onPlane = 0;
            for (int i = 0; i < tessPart.Points.Count; i++)
            {
                double height = Height(tessPart.Points[i].Point);
                if (height >= -epsilon)
                {
                    kept++;
                    if (height <= epsilon)
                        onPlane++;
                    indexMap[i] = GetTessPoint(tessPart.Points[i]);
                }
            }

            if (kept == 0)
                return Alignment1.Left;
            if (onPlane == tessPart.Points.Count)
                return Alignment1.Center;
            return kept == tessPart.Points.Count ? Alignment1.Right : Alignment1.Both;
        }

        /// <summary>
        /// Two corners kept, the third removed: the kept quadrilateral is added as two triangles.
        /// </summary>
        private void PerformCut1(int keptIndex1, int keptIndex2, ID3TessPoint removed)
        {
            ID3TessPoint kept1 = newPoints[keptIndex1];
            ID3TessPoint kept2 = newPoints[keptIndex2];
            int cut2 = AddIntersectionPoint(CutPoint(kept2.Point, removed.Point), kept2, removed, keptIndex1, keptIndex2);
            AddIntersectionPoint(CutPoint(kept1.Point, removed.Point), kept1, removed, keptIndex1, cut2);
        }

        /// <summary>
        /// One corner kept, two removed: the kept tip is added as one triangle.
        /// </summary>
        private void PerformCut2(int keptIndex, ID3TessPoint removed1, ID3TessPoint removed2)
        {
            ID3TessPoint kept = newPoints[keptIndex];
            int cut1 = GetTessPoint(InterpolationPoint(CutPoint(kept.Point, removed1.Point), kept, removed1));
            AddIntersectionPoint(CutPoint(kept.Point, removed2.Point), kept, removed2, keptIndex, cut1);
        }

        /// <summary>
        /// The point where the edge from a kept to a removed point crosses the plane.
        /// </summary>
        private D3Point CutPoint(in D3Point keptPoint, in D3Point removedPoint)
        {
            double h1 = Height(keptPoint);
            double h2 = Height(removedPoint);
            double t = Math.Abs(h1 - h2) < Epsilon.NumericEpsilon ? 0.0 : h1 / (h1 - h2);
            return keptPoint + (removedPoint - keptPoint) * t;
        }

        /// <summary>
        /// A tess point at the intersection with normal and texture point interpolated between the
        /// two edge points.
        /// </summary>
        private static ID3TessPoint InterpolationPoint(in D3Point intersectionPoint, ID3TessPoint point1, ID3TessPoint point2)
        {
            double length = point1.Point.Distance(point2.Point);
            double t = length < Epsilon.NumericEpsilon ? 0.0 : point1.Point.Distance(intersectionPoint) / length;
            D3Vector normal = (point1.Normal * (1.0 - t) + point2.Normal * t).Normalized;
            Point? texPoint = null;
            if (point1.TexPoint.HasValue && point2.TexPoint.HasValue)
            {
                Point tex1 = point1.TexPoint.Value;
                texPoint = tex1 + (point2.TexPoint.Value - tex1) * t;
            }
            return new D3TessPoint { Point = intersectionPoint, Normal = normal, TexPoint = texPoint };
        }
    }
}
