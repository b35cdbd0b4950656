using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// A utility class for creation of polygons from a set of curves (p lines and curves)
    /// </summary>
    public partial class PolygonBuilder
    {
        #region Construction

        /// <summary>
        /// Creates a new PolygonBuilder
        /// </summary>
        public PolygonBuilder()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Tolerance for merging of end points of adjacent lines and curves.
        /// The value must be greater than 2.0 * Epsilon.SpaceEpsilon.
        /// </summary>
        public double MergeEndpointsEpsilon
        {
            // The setter rejects anything at or below twice the space epsilon, so the default of
            // Epsilon.ComponentEpsilon is never checked against that bound.
            get { return mergeEndpointsEpsilon; }

            set
            {
                if (value <= 2.0 * Epsilon.SpaceEpsilon)
                {
                    throw new ArgumentException("requires value > 2.0 * Epsilon.SpaceEpsilon");
                }

                mergeEndpointsEpsilon = value;
            }
        }

        /// <summary>
        /// Tolerance for filtering out very short arcs that can be used as polygon edge transitions during polygon composition.
        /// An absolute tolerance in radians.
        /// The value must be greater than 2.0 * Epsilon.AngleRadianEpsilon.
        /// </summary>
        public double ArcAngleEpsilon
        {
            get { return arcAngleEpsilon; }

            set
            {
                if (value <= 2.0 * Epsilon.AngleRadianEpsilon)
                {
                    throw new ArgumentException("requires value > 2.0 * Epsilon.AngleRadianEpsilon");
                }

                arcAngleEpsilon = value;
            }
        }

        #endregion

        #region
        /// <summary>
        /// Converts the curves to a flex polygon
        /// </summary>
        /// <param name="clockwise">if set then the orientation is forced by flip (clockwise when true), otherwise the orientation is indeterminate - it is the orientation of the composed curves set.</param>
        /// <returns></returns>
        public FlexPolygon ToFlexPolygon(bool? clockwise)
        {
            // An empty builder yields null rather than an empty polygon.
            if (curves.Count == 0)
            {
                return null;
            }

            // A single curve can only form a polygon when it is closed on its own; a single open
            // curve yields null.
            if (curves.Count == 1)
            {
                if (curves[0].IsClosed)
                {
                    return FlexPolygonFromClosedCurve(curves[0], clockwise);
                }

                return null;
            }

            // The order matters: lines are snapped first, then real gaps get bridging lines, and
            // only then are the remaining tiny mismatches closed exactly.
            ReplaceLinearWithLines();

            AdjustLines(false);

            InsertLinesInBigGaps(false);

            CloseGaps(false);

            var polygon = CreateFlexPolygon();

            if (!clockwise.HasValue)
            {
                return polygon;
            }

            if (polygon == null)
            {
                return null;
            }

            // Orientation is forced only after composition, by reversing; with no requested
            // orientation the composed direction is kept as is.
            if (polygon.IsClockwise != clockwise.GetValueOrDefault())
            {
                return polygon.Reverse();
            }

            return polygon;
        }

        /// <summary>
        /// Converts the curves to a flex polyline
        /// </summary>
        /// <returns>the flex polyline or null</returns>
        public FlexPolyline ToFlexPolyline()
        {
            if (curves.Count == 0)
            {
                return null;
            }

            // For a polyline the first curve has no predecessor, so each step below skips index 0
            // instead of wrapping around to the last curve.
            ReplaceLinearWithLines();

            AdjustLines(true);

            InsertLinesInBigGaps(true);

            CloseGaps(true);

            return CreateFlexPolyline();
        }
        #endregion

        #region Curve composition

        /// <summary>
        /// Adds an open curve or an open composite curve to the polygon.
        /// Curves and other objects of the same type are processed in set order.
        /// The curves of mixed type are processed in the order of their types in the set.
        /// The order indicates progress to the composition direction!
        /// </summary>
        /// <param name="curveCollection">ICurveBounded items to be composed</param>
        public void AddCurves(IEnumerable<ICurveBounded> curveCollection)
        {
            if (curveCollection == null)
            {
                throw new ArgumentNullException("curveCollection", "curve collection must not be null");
            }

            foreach (var curve in curveCollection)
            {
                if (curve == null)
                {
                    throw new ArgumentNullException("curveCollection", "any curve in collection must not be null");
                }

                AddCurve(curve);
            }
        }

        /// <summary>
        /// Adds a polyline to the polygon
        /// </summary>
        /// <param name="polyline">polyline to be composed</param>
        public void AddPolyline(IList<Point> polyline)
        {
            if (polyline == null)
            {
                throw new ArgumentNullException("polyline", "polyline must not be null");
            }

            // A list with fewer than two points adds nothing; each consecutive pair becomes one
            // line, so three points give two lines.
            for (int i = 1; i < polyline.Count; i++)
            {
                var line = new Line(polyline[i - 1], polyline[i]);

                AddCurve(line);
            }
        }

        #endregion

        #region Helpers

        private List<ICurveBounded> curves = new List<ICurveBounded>();

        private double mergeEndpointsEpsilon = Epsilon.ComponentEpsilon;

        private double arcAngleEpsilon = MathTools.DegreeToRadian(1.0);

        /// <summary>
        /// The new curve goes at whichever end of the chain is nearer to one of its endpoints, and
        /// is reversed when needed so that the chain keeps running in one direction.
        /// </summary>
        private void AppendToExisting(ICurveBounded curve)
        {
            // Reads curves[0], so the list must not be empty when this is called.
            var p = curves[0].BeginPoint;
            var q = curves[curves.Count - 1].EndPoint;

            double deltaBeginP = p.Distance(curve.BeginPoint);
            double deltaBeginQ = p.Distance(curve.EndPoint);
            double deltaEndP = q.Distance(curve.BeginPoint);
            double deltaEndQ = q.Distance(curve.EndPoint);

            // On a tie the curve is appended at the end.
            if (Math.Min(deltaBeginP, deltaBeginQ) < Math.Min(deltaEndP, deltaEndQ))
            {
                var reversed = deltaBeginQ > deltaBeginP ? curve.CreateReversed() as ICurveBounded : curve;

                if (reversed == null)
                {
                    throw new InvalidOperationException("curve reverse failed");
                }

                curves.Insert(0, reversed);
            }
            else
            {
                var reversed = deltaEndP > deltaEndQ ? curve.CreateReversed() as ICurveBounded : curve;

                if (reversed == null)
                {
                    throw new InvalidOperationException("curve reverse failed");
                }

                curves.Add(reversed);
            }
        }

        /// <summary>
        /// Only an arc is turned into a circle; any other closed curve yields null. A null
        /// orientation gives a counterclockwise circle, since only an explicit true asks for
        /// clockwise.
        /// </summary>
        private static FlexPolygon FlexPolygonFromClosedCurve(ICurveBounded curve, bool? clockwise)
        {
            var arc = curve as Arc;

            if (arc != null)
            {
                return FlexPolygon.CreateCircle(arc.Center, arc.Radius, clockwise.HasValue && clockwise.Value);
            }

            return null;
        }

        /// <summary>
        /// Snaps line endpoints onto neighbouring curve endpoints that lie within the merge
        /// tolerance, and drops lines that become too short. Only lines are changed; arcs and
        /// splines are left for CloseGaps.
        /// </summary>
        private void AdjustLines(bool polyline)
        {
            var deleteLine = new List<bool>(curves.Count);

            // Every index gets an entry in deleteLine, including skipped ones, so the list stays
            // the same length as curves for the reverse delete pass.
            for (var i = 0; i < curves.Count; i++)
            {
                deleteLine.Add(false);

                if (polyline && i == 0)
                {
                    continue;
                }

                if (curves[i] as Line == null)
                {
                    continue;
                }

                // Neighbours wrap around cyclically; for a polyline index 0 is skipped, but the
                // last curve still looks at curve 0 as its next curve.
                var prev = i == 0 ? curves.Count - 1 : i - 1;
                var next = i < curves.Count - 1 ? i + 1 : 0;

                var prevPoint = curves[prev].EndPoint;
                var nextPoint = curves[next].BeginPoint;

                // If the neighbours already meet each other, this line only spans a tiny closed
                // detour and is dropped.
                if (prevPoint.Distance(nextPoint) < mergeEndpointsEpsilon)
                {
                    // this means that the line would be deleted together with its adjacent curves

                    // schedule this line for deletion and wait if the adjacent curves will be deleted or adjusted
                    deleteLine[i] = true;

                    continue;
                }

                var beg = curves[i].BeginPoint;
                var end = curves[i].EndPoint;

                // we may need to lengthen this line a bit (plus or minus merge epsilon - small distance)
                if (beg.Distance(prevPoint) < mergeEndpointsEpsilon)
                {
                    // snap this line beginning to the end point of the preceding line
                    beg = prevPoint;
                }

                if (end.Distance(nextPoint) < mergeEndpointsEpsilon)
                {
                    // snap this line end to the begin point of the next line
                    end = nextPoint;
                }

                if (beg.Distance(end) < mergeEndpointsEpsilon)
                {
                    // remove this line - it is too short now
                    deleteLine[i] = true;

                    continue;
                }

                curves[i] = new Line(beg, end);
            }

            // delete scheduled lines
            for (var i = curves.Count - 1; i >= 0; i--)
            {
                if (deleteLine[i])
                {
                    curves.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Bridges each gap that is at least the merge tolerance wide with a new straight line from
        /// the previous end to the current begin.
        /// </summary>
        private void InsertLinesInBigGaps(bool polyline)
        {
            List<Pair<int, Line>> insert = null;

            for (var i = 0; i < curves.Count; i++)
            {
                if (polyline && i == 0)
                {
                    continue;
                }

                var prev = i == 0 ? curves.Count - 1 : i - 1;

                var prevPoint = curves[prev].EndPoint;
                var thisPoint = curves[i].BeginPoint;

                if (thisPoint.Distance(prevPoint) < mergeEndpointsEpsilon)
                {
                    continue;
                }

                // create a line connection to this curve if it starts away from the previous curve
                if (insert == null)
                {
                    insert = new List<Pair<int, Line>>();
                }

                var line = new Line(prevPoint, thisPoint);
                insert.Add(new Pair<int, Line>(i, line));
            }

            if (insert == null)
            {
                return;
            }

            // insert new lines
            var result = new List<ICurveBounded>(curves.Count + insert.Count);

            // At most one line is inserted in front of each curve, since only one gap is recorded
            // per index.
            for (var i = 0; i < curves.Count; i++)
            {
                foreach (var pair in insert)
                {
                    if (pair.Item1 == i)
                    {
                        result.Add(pair.Item2);
                        break;
                    }
                }

                result.Add(curves[i]);
            }

            curves = result;
        }

        /// <summary>
        /// Closes the gaps left below the merge tolerance by moving each curve's begin point onto
        /// the previous end. Arcs are rebuilt through their old midpoint and end, and splines get
        /// their first control point moved; if rebuilding fails the curve stays unchanged and the
        /// gap remains.
        /// </summary>
        private void CloseGaps(bool polyline)
        {
            for (var i = 0; i < curves.Count; i++)
            {
                if (polyline && i == 0)
                {
                    continue;
                }

                var prev = i == 0 ? curves.Count - 1 : i - 1;

                var prevPoint = curves[prev].EndPoint;
                var thisPoint = curves[i].BeginPoint;

                // Only gaps above the numeric epsilon are touched, which leaves coincident joints
                // as they are.
                if (Point.AreEqual(thisPoint, prevPoint, Epsilon.NumericEpsilon))
                {
                    continue;
                }

                var line = curves[i] as Line;

                if (line != null)
                {
                    curves[i] = new Line(prevPoint, line.EndPoint);
                }
                else
                {
                    var arc = curves[i] as Arc;

                    if (arc != null)
                    {
                        var midpoint = arc.Midpoint;

                        var adjusted = Arc.CreateArcThroughPoints(prevPoint, midpoint, arc.EndPoint);

                        if (adjusted != null)
                        {
                            curves[i] = adjusted;
                        }

                        continue;
                    }

                    var spline = curves[i] as Spline;

                    if (spline != null)
                    {
                        var d3Spline = spline.ToD3Spline();

                        var adjustedControlPoints = CollectionTools.CreateCopy(d3Spline.ControlPoints);

                        adjustedControlPoints[0] = new D3Point(prevPoint);

                        var adjustedD3Spline = D3Spline.CreateUnchecked(
                            d3Spline.Degree, adjustedControlPoints, d3Spline.Knots, d3Spline.Weights);

                        var adjusted = adjustedD3Spline == null ? null :
                            Spline.CreateUnchecked(adjustedD3Spline);

                        if (adjusted != null)
                        {
                            curves[i] = adjusted;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One vertex is taken per curve begin point; an open polyline also adds the final end
        /// point, so n curves give n + 1 vertices. In Curves, each line is stored as null and each
        /// other curve as itself, at the same index.
        /// </summary>
        private Segments CreateSegments(bool polyline)
        {
            var vertices = new List<Point>(curves.Count);

            foreach (var curve in curves)
            {
                vertices.Add(curve.BeginPoint);
            }

            if (polyline)
            {
                vertices.Add(curves[curves.Count - 1].EndPoint);
            }

            var segmentCurves = new List<ICurveBounded>(curves.Count);

            var curvedSegments = 0;

            foreach (var curve in curves)
            {
                var segmentCurve = curve as Line != null ? null : curve;

                if (segmentCurve != null)
                {
                    curvedSegments++;
                }

                segmentCurves.Add(segmentCurve);
            }

            // Curves is left null when every segment is a line, and that selects the linear
            // factory.
            return new Segments { Vertices = vertices, Curves = curvedSegments > 0 ? segmentCurves : null };
        }

        private FlexPolygon CreateFlexPolygon()
        {
            // A closed polygon needs at least two curves here, for example a line and an arc.
            if (curves.Count < 2)
            {
                return null;
            }

            var segments = CreateSegments(false);

            return segments.Curves == null ?
                FlexPolygon.CreateLinear(segments.Vertices) : FlexPolygon.CreateCurved(segments.Vertices, segments.Curves);
        }

        private FlexPolyline CreateFlexPolyline()
        {
            if (curves.Count < 1)
            {
                return null;
            }

            var segments = CreateSegments(true);

            return segments.Curves == null ?
                FlexPolyline.CreateLinear(segments.Vertices) : FlexPolyline.CreateCurved(segments.Vertices, segments.Curves);
        }

        private class Segments
        {
            internal List<Point> Vertices { get; set; }
            internal List<ICurveBounded> Curves { get; set; }
        }

        #endregion

        /// <summary>
        /// Adds a curve: the first one as it is, every further one at the open end it is nearest to.
        /// </summary>
        private void AddCurve(ICurveBounded curve)
        {
            if (curves.Count == 0)
            {
                curves.Add(curve);
                return;
            }

            AppendToExisting(curve);
        }

        /// <summary>
        /// Arcs that turn by less than the arc angle epsilon are nearly straight and are replaced by
        /// lines between their end points.
        /// </summary>
        private void ReplaceLinearWithLines()
        {
            for (var i = 0; i < curves.Count; i++)
            {
                var curve = curves[i];
                var arc = curve as Arc;
                var ellipticArc = curve as EllipticArc;
                if ((arc != null && !arc.IsFullCircle && arc.Angle < arcAngleEpsilon)
                    || (ellipticArc != null && !ellipticArc.IsClosed && ellipticArc.ParameterRange < arcAngleEpsilon))
                {
                    curves[i] = new Line(curve.BeginPoint, curve.EndPoint);
                }
            }
        }
    }
}
