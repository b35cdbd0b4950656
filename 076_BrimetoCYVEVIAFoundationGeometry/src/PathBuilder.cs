/*
 * PathBuilder chains added lines and curves into connected paths by matching endpoints within
 * EqualEndsEpsilon. Each new segment's begin and end points are searched among the free ends of
 * open paths. The segment then starts a new path, is attached to one path, closes a path, or joins
 * two paths into one. Segments are reversed whenever needed so that in every path each segment's
 * end point meets the next segment's begin point. ProcessPaths emits every stored path as a
 * FlexPolyline, and ProcessClosedPaths emits only closed paths as FlexPolygons. EqualEndsEpsilon
 * is read on every add and match, so it should be set before segments are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry {

    /// <summary>
    /// Constructs all connected paths from input segments (lines and curves)
    /// in form of flex polylines and flex polygons.
    /// </summary>
    public partial class PathBuilder {
        
        /// <summary>
        /// Holds open and closed paths together. Closed paths stay in the list but are skipped when
        /// matching new segments.
        /// </summary>
        private readonly List<Path> paths = new List<Path>();
        private double equalEndsEpsilon = Epsilon.SpaceEpsilon;

        /// <summary>
        /// The minimum distance between segment endpoints. 
        /// The distance shorter than this epsilon means that the endpoints are equal
        /// and the segment will be skipped from path building.
        /// </summary>
        public double EqualEndsEpsilon {
            get {
                return equalEndsEpsilon;
            }
            set {
                // The tolerance can only be raised above the default, never lowered below
                // Epsilon.SpaceEpsilon.
                if (value < Epsilon.SpaceEpsilon) {
                    throw new ArgumentException("required value >= Epsilon.SpaceEpsilon");
                }
                equalEndsEpsilon = value;
            }
        }
        
        /// <summary>
        /// The count of stored paths.
        /// </summary>
        public int PathCount {
            get {
                return paths.Count;
            }
        }
        
        /// <summary>
        /// Adds a new segment defined by line.
        /// Lines with endpoints closer to each other
        /// than the <see cref="EqualEndsEpsilon"/> will be skipped from path building.
        /// </summary>
        public void AddLine(in Point beginPoint, in Point endPoint) {
            // Degenerate lines are dropped, so every stored segment has distinct ends within the
            // tolerance.
            if (Point.AreEqual(in beginPoint, in endPoint, equalEndsEpsilon)) return;
            AddSegment(new Segment(in beginPoint, in endPoint, null));
        }

        /// <summary>
        /// Adds a new segment defined by curve.
        /// Curves with endpoints closer to each other
        /// than the <see cref="EqualEndsEpsilon"/> will be skipped from path building.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="curve"/> is null.
        /// </exception>
        public void AddCurve(ICurveBounded curve) {
            if (curve == null) {
                throw new ArgumentNullException(nameof(curve), "curve must not be null");
            }
            Point beginPoint = curve.BeginPoint;
            Point endPoint = curve.EndPoint;
            if (Point.AreEqual(in beginPoint, in endPoint, equalEndsEpsilon)) return;
            // A Line is stored with a null curve, the same way AddLine stores it. Only other curve
            // types make a path curved.
            AddSegment(new Segment(in beginPoint, in endPoint, curve is Line ? null : curve));
        }
        
        /// <summary>
        /// Calls the receiver for all unique open paths.
        /// </summary>
        /// <param name="receiver">The functor to call.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="receiver"/> is null.
        /// </exception>
        public void ProcessPaths(Action<FlexPolyline> receiver) {
            if (receiver == null) {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }
            // Every path is converted, closed ones included, and a null conversion result is
            // skipped.
            foreach (Path path in paths) {
                FlexPolyline fpLine = path.ToFlexPolyline();
                if (fpLine != null) {
                    receiver(fpLine);
                }
            }
        }
        
        /// <summary>
        /// Calls the receiver for all unique closed paths.
        /// </summary>
        /// <param name="receiver">The functor to call.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="receiver"/> is null.
        /// </exception>
        public void ProcessClosedPaths(Action<FlexPolygon> receiver) {
            if (receiver == null) {
                throw new ArgumentNullException(nameof(receiver), "receiver must not be null");
            }
            // ToFlexPolygon returns null for open paths, so only closed paths reach the receiver.
            foreach (Path path in paths) {
                FlexPolygon fpPolygon = path.ToFlexPolygon();
                if (fpPolygon != null) {
                    receiver(fpPolygon);
                }
            }
        }
        
        /////////////////////////////////////////////////////////////////////
        /// private
        
        private void AddSegment(Segment segment) {
            // Both ends are looked up before anything changes. They may match the same open path,
            // which means the segment closes that path.
            PathEndpoint peBegin = FindPathEnd(segment, true);
            PathEndpoint peEnd = FindPathEnd(segment, false);
            if (peBegin != null && peEnd != null) {
                MergePaths(peBegin, peEnd, segment);
            }
            else if (peBegin != null) {
                AppendSegment(peBegin, segment);
            }
            else if (peEnd != null) {
                AppendSegment(peEnd, segment);
            }
            else {
                paths.Add(new Path(segment));
            }
        }

        /// <summary>
        /// The first open path whose begin or end lies within tolerance wins, and a path's begin
        /// point is checked before its end point. The result records which end of the path matched
        /// and which end of the segment matched.
        /// </summary>
        private PathEndpoint FindPathEnd(Segment segment, bool segmentBegin) {
            Point pt = segmentBegin ? segment.BeginPoint : segment.EndPoint;
            foreach (Path path in paths) {
                if (path.IsClosed) continue;
                Point pathPt = path.BeginPoint;
                if (Point.AreEqual(in pathPt, in pt, equalEndsEpsilon)) {
                    return new PathEndpoint(path, true, segmentBegin);
                }
                pathPt = path.EndPoint;
                if (Point.AreEqual(in pathPt, in pt, equalEndsEpsilon)) {
                    return new PathEndpoint(path, false, segmentBegin);
                }
            }
            return null;
        }

        /// <summary>
        /// The segment is first attached to pe1's path. Its free end then sits at either the begin
        /// or the end of that path, and the four checks below find which end of pe1's path meets
        /// which end of pe2's path. For example, with path A from (0,0) to (1,0), path B from (2,0)
        /// to (3,0), and segment (1,0) to (2,0): A gains the segment at its tail and ends at (2,0),
        /// which equals B's begin, so B's segments are appended to A and B is removed.
        /// </summary>
        private void MergePaths(PathEndpoint pe1, PathEndpoint pe2, Segment segment) {
            AppendSegment(pe1, segment);
            if (pe1.Path == pe2.Path) {
                // closed path
                pe1.Path.IsClosed = true;
            }
            else if (pe2.PathBegin) {
                Point pt1 = pe1.Path.BeginPoint;
                Point pt2 = pe2.Path.BeginPoint;
                if (Point.AreEqual(in pt1, in pt2, equalEndsEpsilon)) {
                    // Both paths start at the shared point, so pe2's path is reversed to end there
                    // and pe1's path is appended after it.
                    pe2.Path.Reverse();
                    pe2.Path.AppendPath(pe1.Path);
                    paths.Remove(pe1.Path);
                }
                else {
                    pt1 = pe1.Path.EndPoint;
                    pt2 = pe2.Path.BeginPoint;
                    if (Point.AreEqual(in pt1, in pt2, equalEndsEpsilon)) {
                        pe1.Path.AppendPath(pe2.Path);
                        paths.Remove(pe2.Path);
                    }
                }
            }
            else {
                Point pt1 = pe1.Path.BeginPoint;
                Point pt2 = pe2.Path.EndPoint;
                if (Point.AreEqual(in pt1, in pt2, equalEndsEpsilon)) {
                    pe2.Path.AppendPath(pe1.Path);
                    paths.Remove(pe1.Path);
                }
                else {
                    pt1 = pe1.Path.EndPoint;
                    pt2 = pe2.Path.EndPoint;
                    if (Point.AreEqual(in pt1, in pt2, equalEndsEpsilon)) {
                        // Both paths end at the shared point, so pe2's path is reversed to start
                        // there and is appended to pe1's path.
                        pe2.Path.Reverse();
                        pe1.Path.AppendPath(pe2.Path);
                        paths.Remove(pe2.Path);
                    }
                }
            }
        }

        /// <summary>
        /// At a path's begin, the segment must end at the shared point; at a path's end, it must
        /// start there. The segment is reversed when the matched end is the wrong one. For example,
        /// if the segment's begin point matched the path's begin point, the reversed segment is
        /// inserted at the head.
        /// </summary>
        private void AppendSegment(PathEndpoint pathEndpoint, Segment segment) {
            if (pathEndpoint.PathBegin) {
                Segment seg = pathEndpoint.SegmentBegin ? segment.CreateReversed() : segment;
                pathEndpoint.Path.AddHead(seg);
            }
            else {
                Segment seg = pathEndpoint.SegmentBegin ? segment : segment.CreateReversed();
                pathEndpoint.Path.AddTail(seg);
            }
        }

        /////////////////////////////////////////////////////////////////////
        /// private classes
        
        /////////////////////////////////////////////
        // Segment
        private class Segment {
            
            private readonly Point beginPoint;
            private readonly Point endPoint;
            /// <summary>
            /// Null for straight lines. Otherwise this is the curve whose direction follows
            /// beginPoint to endPoint.
            /// </summary>
            private readonly ICurveBounded curve;

            internal Segment(in Point beginPoint, in Point endPoint, ICurveBounded curve) {
                this.beginPoint = beginPoint;
                this.endPoint = endPoint;
                this.curve = curve;
            }
            
            internal Point BeginPoint {
                get {
                    return beginPoint;
                }
            }

            internal Point EndPoint {
                get {
                    return endPoint;
                }
            }

            internal ICurveBounded Curve {
                get {
                    return curve;
                }
            }
            
            /// <summary>
            /// The end points are swapped and the curve is reversed too, so the segment still runs
            /// in the direction of its points.
            /// </summary>
            internal Segment CreateReversed() {
                return new Segment(in endPoint, in beginPoint, curve?.CreateReversed() as ICurveBounded);
            }
            
        }

        /////////////////////////////////////////////
        // Path
        private partial class Path {
            /// <summary>
            /// Ordered head to tail, so that each segment's end point meets the next segment's
            /// begin point within the builder's tolerance.
            /// </summary>
            private readonly List<Segment> segments;
            internal Path(Segment segment) {
                segments = new List<Segment>() { segment };
            }
            
            internal bool IsClosed {
                get;
                set;
            }
            
            internal Point BeginPoint {
                get {
                    return segments[0].BeginPoint;
                }
            }

            internal Point EndPoint {
                get {
                    return segments[segments.Count - 1].EndPoint;
                }
            }

            internal void AddHead(Segment segment) {
                segments.Insert(0, segment);
            }
            
            internal void AddTail(Segment segment) {
                segments.Add(segment);
            }
            
            /// <summary>
            /// Reversing the order alone would break the chain, so each segment is also flipped.
            /// For example, [a→b, b→c] becomes [c→b, b→a].
            /// </summary>
            internal void Reverse() {
                segments.Reverse();
                for (int index = 0; index < segments.Count; ++index) {
                    segments[index] = segments[index].CreateReversed();
                }
            }

            /// <summary>
            /// The caller must first make this path's end meet the other path's begin, and must
            /// then remove the other path from the builder. The segment objects are shared, not
            /// copied.
            /// </summary>
            internal void AppendPath(Path path) {
                segments.AddRange(path.segments);
            }

            internal FlexPolyline ToFlexPolyline() {
                List<Point> vertices = CreateVertices();
                // A single curved segment makes the whole polyline curved; otherwise only the
                // vertices are passed.
                if (ContainsCurves) {
                    List<ICurveBounded> curves = CreateCurves();
                    return FlexPolyline.CreateCurved(vertices, curves);
                }
                return FlexPolyline.CreateLinear(vertices);
            }
            
            /////////////////////////////////////////////
            
            private bool ContainsCurves {
                get {
                    return segments.Any(s => s.Curve != null);
                }
            }

            /// <summary>
            /// n segments give n + 1 vertices: the first segment's begin point, then every
            /// segment's end point. Three segments give four vertices, for example.
            /// </summary>
            private List<Point> CreateVertices() {
                List<Point> allVertices = new List<Point>() { Capacity = segments.Count + 1 };
                for (int index = 0; index < segments.Count; ++index) {
                    if (index == 0) {
                        allVertices.Add(segments[index].BeginPoint);
                    }
                    allVertices.Add(segments[index].EndPoint);
                }
                return allVertices;
            }
            
            /// <summary>
            /// One entry per segment, aligned with consecutive vertex pairs, with null for straight
            /// segments.
            /// </summary>
            private List<ICurveBounded> CreateCurves() {
                List<ICurveBounded> allCurves = new List<ICurveBounded>() { Capacity = segments.Count };
                foreach (Segment segment in segments) {
                    allCurves.Add(segment.Curve);
                }
                return allCurves;
            }
            
            /// <summary>
            /// The closed path as a polygon: the last vertex repeats the first and is dropped. Null for an
            /// open path.
            /// </summary>
            internal FlexPolygon ToFlexPolygon() {
                if (!IsClosed) {
                    return null;
                }
                List<Point> vertices = CreateVertices();
                // A closed chain's last end point repeats its first begin point, so with three
                // segments the four vertices become three polygon corners.
                vertices.RemoveAt(vertices.Count - 1);
                return ContainsCurves ? FlexPolygon.CreateCurved(vertices, CreateCurves()) : FlexPolygon.CreateLinear(vertices);
            }
        }

        /////////////////////////////////////////////
        // PathEndpoint
        private class PathEndpoint {
            private readonly Path path;
            /// <summary>
            /// True when the segment matched the path's begin point, false when it matched the
            /// path's end point.
            /// </summary>
            private readonly bool pathBegin;
            /// <summary>
            /// True when the segment's begin point was the one matched, false when its end point
            /// was.
            /// </summary>
            private readonly bool segmentBegin;
            internal PathEndpoint(Path path, bool pathBegin, bool segmentBegin) {
                this.path = path;
                this.pathBegin = pathBegin;
                this.segmentBegin = segmentBegin;
            }
            
            internal Path Path {
                get {
                    return path;
                }
            }

            internal bool PathBegin {
                get {
                    return pathBegin;
                }
            }

            internal bool SegmentBegin {
                get {
                    return segmentBegin;
                }
            }
            
        }
        
    }
    
}
