/*
 * Splits a view-space polyline into visible and hidden parts against a HiddenLineFaces set and
 * passes each part to a receiver together with a hidden count. In NoFilter mode the polyline is
 * passed through unchanged with count 0. Otherwise each consecutive point pair becomes a
 * HiddenLineSegment, and each face found under the segment's XY box may add hidden intervals to
 * it. HiddenLineCurve then emits the result according to the mode. A polyline without any
 * non-zero-length segment is reduced to its first point, which is tested alone. Larger Z counts as
 * nearer the viewer, with SpaceEpsilon as the tolerance throughout.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public partial class HiddenLineFilter
    {
        private readonly HiddenLineFaces faces;
        private readonly HiddenLineFilterMode filterMode;
        private readonly double epsilon;

        public HiddenLineFilter(HiddenLineFaces faces, HiddenLineFilterMode filterMode)
        {
            this.faces = faces ?? throw new ArgumentNullException(nameof(faces), "faces must not be null");
            this.filterMode = filterMode;
            epsilon = Epsilon.SpaceEpsilon;
        }

        public HiddenLineFaces Faces
        {
            get { return faces; }
        }

        public HiddenLineFilterMode FilterMode
        {
            get { return filterMode; }
        }

        public void Process(IList<D3Point> polyline, Action<IList<D3Point>, int> receiver)
        {
            if (polyline == null)
            {
                throw new ArgumentNullException(nameof(polyline), "polyline must not be null");
            }
            if (receiver == null)
            {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }
            // An empty polyline is rejected here because the single-point path below reads
            // polyline[0].
            if (polyline.Count == 0)
            {
                throw new ArgumentException("polyline must not be empty", nameof(polyline));
            }
            if (filterMode == HiddenLineFilterMode.NoFilter)
            {
                receiver(polyline, 0);
            }
            else
            {
                Calculate(polyline, receiver);
            }
        }

        private void Calculate(IList<D3Point> polyline, Action<IList<D3Point>, int> receiver)
        {
            List<HiddenLineSegment> segments = CreateAndCalculateSegments(polyline);
            // This case occurs for a one-point polyline or one whose points all coincide.
            if (segments.Count == 0)
            {
                D3Point point = polyline[0];
                FlushPoint(in point, receiver);
                return;
            }
            var curve = new HiddenLineCurve(segments);
            curve.FlushSegments(filterMode, receiver);
        }

        private void FlushPoint(in D3Point point, Action<IList<D3Point>, int> receiver)
        {
            int hiddenCount = CalculateNullSegment(point);
            // SuppressInvisible drops a hidden point; the other modes pass it on with its count.
            if (hiddenCount == 0 || filterMode != HiddenLineFilterMode.SuppressInvisible)
            {
                receiver(new[] { point }, hiddenCount);
            }
        }

        private List<HiddenLineSegment> CreateAndCalculateSegments(IList<D3Point> polyline)
        {
            // The capacity is the number of point pairs, which is never negative because Process
            // has already rejected an empty polyline.
            var segments = new List<HiddenLineSegment> { Capacity = polyline.Count - 1 };
            for (int i = 1; i < polyline.Count; i++)
            {
                HiddenLineSegment segment = CreateAndCalculateSegment(polyline, i);
                if (segment != null)
                {
                    segments.Add(segment);
                }
            }
            return segments;
        }

        private int CalculateNullSegment(D3Point point)
        {
            Point p = point.ToPoint();
            var cancel = new Signal();
            int hiddenCount = 0;
            // A zero-size box at the point's XY position fetches only faces whose boxes can cover
            // that position.
            faces.Process(Box.CreateBox(p.X, p.Y, p.X, p.Y),
                cancel, f =>
                {
                    if (PointIsBehindFace(in point, f))
                    {
                        hiddenCount++;
                        // Only PassInvisibleWithDepth counts every covering face; the other modes
                        // cancel after the first hit, since they only need hidden or not.
                        if (filterMode != HiddenLineFilterMode.PassInvisibleWithDepth)
                        {
                            cancel.Trigger();
                        }
                    }
                });
            return hiddenCount;
        }

        private bool AddCalculateFace(HiddenLineSegment segment, HiddenLineFace face)
        {
            // This is a cheap reject: the segment lies entirely above the face's highest vertex,
            // or its XY box is reported outside the face's box.
            if (segment.BoxIsAboveOrBeside(face))
            {
                return false;
            }
            PlaneInfo planeInfo = GetPlaneInfo(segment, face);
            if (planeInfo == null)
            {
                return false;
            }
            // A segment that does not cross the plane inside its length and lies above or in the
            // plane cannot be hidden by this face.
            if (planeInfo.SegmentIsAbovePlane(segment))
            {
                return false;
            }
            // The crossings of the projected segment with the face's projected edges, plus the
            // plane crossing, cut the segment into pieces. Each piece lies wholly inside or
            // outside the face in XY, and wholly above or below its plane.
            var intersections = CalcIntersection(segment, face);
            double? intersectionDistance = planeInfo.IntersectionDistance;
            // The plane crossing counts only when it lies more than epsilon inside both ends of
            // the segment.
            if (intersectionDistance.HasValue && intersectionDistance.Value > epsilon && intersectionDistance.Value < segment.Length - epsilon)
            {
                if (intersections == null)
                {
                    intersections = new List<double>();
                }
                CollectionTools.AddUnique(intersections, intersectionDistance.Value, (a, b) => a.IsEpsilonEqual(b));
            }
            if (intersections != null && intersections.Count > 1)
            {
                // Ascending order lets adjacent values bound one piece each.
                intersections.Sort((d1, d2) => d1.CompareTo(d2));
            }
            if (intersections == null || intersections.Count == 0)
            {
                // With no cut points, SegmentIsAbovePlane has already shown the segment to be
                // below the plane, so only the XY containment of its midpoint remains to check.
                return AddCalculateNoIntersection(segment, face);
            }
            return AddCalculateIntersection(segment, face, planeInfo, intersections);
        }

        private bool AddCalculateNoIntersection(HiddenLineSegment segment, HiddenLineFace face)
        {
            Point pointOnProject = segment.MidPoint.ToPoint();
            if (PolygonTools.TestPointInPolygon(face.ProjectionPolygon, in pointOnProject) == ContainState.Outside)
            {
                return false;
            }
            // The whole length is hidden; IsCompletelyHidden lets CreateAndCalculateSegment stop
            // querying further faces.
            segment.AddHiddenInterval(0, segment.Length, filterMode);
            segment.IsCompletelyHidden = true;
            return true;
        }

        private bool AddCalculateIntersection(HiddenLineSegment segment, HiddenLineFace face, PlaneInfo plane, IList<double> intersections)
        {
            bool result = false;
            // The cuts are padded with the segment's ends. For length 8 and cuts {2, 5}, the list
            // becomes {0, 2, 5, 8}, giving pieces [0,2], [2,5] and [5,8], which are tested at 1,
            // 3.5 and 6.5.
            var intersectionList = new List<double>(intersections.Count + 2) { Capacity = intersections.Count + 2 };
            if (!intersections[0].IsEpsilonEqual(0.0))
            {
                intersectionList.Add(0.0);
            }
            intersectionList.AddRange(intersections);
            if (!intersections[intersections.Count - 1].IsEpsilonEqual(segment.Length))
            {
                intersectionList.Add(segment.Length);
            }
            IList<Point> polygon = null;
            for (int i = 1; i < intersectionList.Count; i++)
            {
                double mid = 0.5 * (intersectionList[i - 1] + intersectionList[i]);
                D3Point pointOnSegment = segment.GetPoint(mid);
                // A piece is hidden only if its midpoint is below the plane and its projection is
                // not outside the face.
                if (!plane.PointIsAboveOrInPlane(in pointOnSegment))
                {
                    if (polygon == null)
                    {
                        polygon = face.ProjectionPolygon;
                    }
                    var pointOnProject = pointOnSegment.ToPoint();
                    if (PolygonTools.TestPointInPolygon(polygon, in pointOnProject) != ContainState.Outside)
                    {
                        segment.AddHiddenInterval(intersectionList[i - 1], intersectionList[i], filterMode);
                        result = true;
                    }
                }
            }
            return result;
        }

        private PlaneInfo GetPlaneInfo(HiddenLineSegment segment, HiddenLineFace face)
        {
            D3PlaneSurface plane = face.Plane;
            // When the face yields no plane, the face hides nothing of this segment.
            if (plane == null)
            {
                return null;
            }
            return new PlaneInfo { Plane = plane, Epsilon = epsilon, IntersectionDistance = segment.PlaneIntersection(plane) };
        }

        private bool PointIsBehindFace(in D3Point point, HiddenLineFace face)
        {
            // A point above the face's highest vertex, within epsilon, cannot be behind it.
            if (point.Z > face.MaxZ - epsilon)
            {
                return false;
            }
            var pointOnProject = point.ToPoint();
            if (PolygonTools.TestPointInPolygon(face.ProjectionPolygon, in pointOnProject) == ContainState.Outside)
            {
                return false;
            }
            D3Point point0 = face.PointAt(0);
            D3Vector normal = face.Normal;
            var plane = D3PlaneSurface.CreatePlane(in point0, in normal);
            return plane.TestPoint(in point) == ContainState.Outside;
        }

        /// <summary>
        /// Bundles the face plane, the tolerance and the segment's plane-crossing distance for one
        /// segment and face pair.
        /// </summary>
        private class PlaneInfo
        {
            internal D3PlaneSurface Plane
            {
                private get;
                set;
            }

            internal double Epsilon
            {
                private get;
                set;
            }

            internal double? IntersectionDistance
            {
                get;
                set;
            }

            internal bool SegmentIsAbovePlane(HiddenLineSegment segment)
            {
                // Without a crossing, the whole segment lies on one side of the plane, so its
                // begin point decides.
                if (!IntersectionDistance.HasValue)
                {
                    D3Point point = segment.BeginPoint;
                    return PointIsAboveOrInPlane(in point);
                }
                double intersection = IntersectionDistance.Value;
                // A crossing at or within epsilon of an end does not split the segment, so the
                // midpoint decides; for length 10 and a crossing at 0, the point tested is at 5.
                if (intersection <= Epsilon || intersection >= segment.Length - Epsilon)
                {
                    D3Point point = segment.MidPoint;
                    return PointIsAboveOrInPlane(in point);
                }
                // A crossing strictly inside the segment leaves part of it below the plane, so it
                // is not wholly above.
                return false;
            }

            internal bool PointIsAboveOrInPlane(in D3Point point)
            {
                D3Point? pointOnPlane = Plane.ProjectionAlongAxisZ(point.X, point.Y);
                // If the plane gives no point at this XY position, the point counts as above, so
                // the face hides nothing there; a point less than epsilon below the plane counts
                // as in the plane.
                return !pointOnPlane.HasValue || point.Z > pointOnPlane.Value.Z - Epsilon;
            }
        }

        /// <summary>
        /// The segment from polyline point index - 1 to index with its hidden intervals from all faces
        /// that may cover it; null for a zero-length segment.
        /// </summary>
        private HiddenLineSegment CreateAndCalculateSegment(IList<D3Point> polyline, int index)
        {
            HiddenLineSegment segment = HiddenLineSegment.Create(polyline[index - 1], polyline[index], epsilon);
            if (segment == null)
            {
                return null;
            }
            var cancel = new Signal();
            faces.Process(segment.BoxXY, cancel, face =>
            {
                // Without depth counting a completely hidden segment needs no further faces.
                if (AddCalculateFace(segment, face) && segment.IsCompletelyHidden && filterMode != HiddenLineFilterMode.PassInvisibleWithDepth)
                {
                    cancel.Trigger();
                }
            });
            return segment;
        }

        /// <summary>
        /// Distances along the segment where its view projection crosses an edge of the face's
        /// projection, strictly inside the segment; null if there are none.
        /// </summary>
        private List<double> CalcIntersection(HiddenLineSegment segment, HiddenLineFace face)
        {
            List<double> result = null;
            // A segment running straight along Z projects to a single point, so it has no edge
            // crossings.
            var segmentLine = new Line(segment.BeginPointXY, segment.EndPointXY);
            if (segmentLine.IsNull)
            {
                return null;
            }
            IList<Point> polygon = face.ProjectionPolygon;
            for (int i = 0; i < polygon.Count; i++)
            {
                // The modulo wraps the last edge back to vertex 0, giving edges 0-1, 1-2 and 2-0.
                var edge = new Line(polygon[i], polygon[(i + 1) % polygon.Count]);
                Point? crossing = Intersections.Intersection(segmentLine, edge);
                if (!crossing.HasValue)
                {
                    continue;
                }
                // The crossing is found in XY and converted to a 3D distance along the segment.
                double distance = segment.GetSegmentBeginDistance(crossing.Value);
                if (distance > epsilon && distance < segment.Length - epsilon)
                {
                    result = result ?? new List<double>();
                    CollectionTools.AddUnique(result, distance, (a, b) => a.IsEpsilonEqual(b));
                }
            }
            return result;
        }
    }
}
