using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Class defining intersections tools.
    /// </summary>
    public static partial class Intersections3D
    {
        #region Intersections

        #region D3PlaneSurface with Arc

        /// <summary>
        /// Creates intersection between plane surface and arc.
        /// </summary>
        /// <param name="plane">Plane surface - first operand.</param>
        /// <param name="arc">Arc - second operand.</param>
        /// <returns>Result of intersection.</returns>
        public static List<D3Point> Intersection(
            this D3PlaneSurface plane, D3Arc arc)
        {
            return Intersection(arc, plane);
        }

        #endregion

        #region D3Arc with D3Sphere

        /// <summary>
        /// Creates intersection between sphere and arc.
        /// </summary>
        /// <param name="arc">Arc - first operand.</param>
        /// <param name="sphere">Sphere - second operand.</param>
        /// <returns>Result of intersection.</returns>
        public static List<D3Point> Intersection(
            this D3Arc arc, D3Sphere sphere)
        {
            return Intersection(sphere, arc);
        }

        /// <summary>
        /// Creates intersection between sphere and arc.
        /// </summary>
        /// <param name="sphere">Sphere - first operand.</param>
        /// <param name="arc">Arc - second operand.</param>
        /// <returns>Result of intersection.</returns>
        public static List<D3Point> Intersection(
            this D3Sphere sphere,
            D3Arc arc)
        {
            if (sphere == null)
            {
                throw new ArgumentNullException(
                    nameof(sphere), @"sphere must not be null");
            }
            if (arc == null)
            {
                throw new ArgumentNullException(
                    nameof(arc), @"arc must not be null");
            }

            // The arc's supporting plane goes through the centre of its base ellipse with the arc
            // normal, so the sphere is cut by that plane first and the problem becomes circle
            // against arc in 2D.
            var plane = D3PlaneSurface.CreatePlane(
                arc.BaseEllipse.Center, arc.Normal);
            if (plane == null)
            {
                return null;
            }

            var ee = Intersection(sphere, plane);
            if (ee == null)
            {
                return null;
            }

            // The frame has its origin at the section circle's centre and its axes along the
            // circle, so in local coordinates the circle is centred at the origin with radius
            // Axis1.Length.
            var trans = new D3Trans(
                ee.Center, 
                ee.Axis1.Normalized, 
                ee.Axis2.Normalized,
                ee.Normal);
            var itrans = trans.Inverse;
            if (itrans == null)
            {
                return null;
            }

            // After the inverse transform the arc lies in the local XY plane, and ConvertTo2D may
            // return an Arc, EllipticArc, Line or Polyline, so every case below is handled.
            var ea = arc.Transform(itrans)?.ConvertTo2D();
            if (ea == null)
            {
                return null;
            }
            // The section from a sphere is a true circle, so Axis1.Length is taken as its radius.
            var circle = Circle.CreateCircle(Point.Null, ee.Axis1.Length);

            switch (ea)
            {
                case Arc a:
                    {
                        var res = circle.Intersection(a);
                        if (res == null)
                        {
                            return null;
                        }
                        // The 2D points are mapped back to world space with the same transform
                        // that defined the local frame.
                        return res.ToD3PointList(trans);
                    }
                case EllipticArc ea2:
                    {
                        var res = circle.Intersection(ea2);
                        if (res == null)
                        {
                            return null;
                        }
                        return res.ToD3PointList(trans);
                    }
                case Line l:
                    {
                        var res = circle.Intersection(l);
                        if (res == null)
                        {
                            return null;
                        }
                        return res.ToD3PointList(trans);
                    }
                case Polyline pl:
                    {
                        var res = PolylineTools.Intersection(circle, pl.Points);
                        if (res == null)
                        {
                            return null;
                        }
                        return res.ToArray().ToD3PointList(trans);
                    }
            }
            // Any other 2D curve type produces null rather than an empty list.
            return null;
        }

        #endregion

        #region D3Line with D3PlaneSurface

        /// <summary>
        /// Creates intersection between plane and line.
        /// </summary>
        /// <param name="plane">Plane surface - first operand.</param>
        /// <param name="line">Line - second operand.</param>
        /// <returns>Result of intersection.</returns>
        public static D3Point? Intersection(
            this D3PlaneSurface plane, D3Line line)
        {
            return Intersection(line, plane);
        }

        /// <summary>
        /// Creates intersection between line and plane.
        /// </summary>
        /// <param name="line">Line - first operand.</param>
        /// <param name="plane">Plane surface - second operand.</param>
        /// <returns>Result of intersection.</returns>
        public static D3Point? Intersection(
            this D3Line line,
            D3PlaneSurface plane)
        {
            if (line == null)
            {
                throw new ArgumentNullException(
                    nameof(line), @"line must not be null");
            }
            if (plane == null)
            {
                throw new ArgumentNullException(
                    nameof(plane), @"plane must not be null");
            }

            // The segment is first widened to an unbounded straight, and the hit point is then
            // checked against the segment's extent.
            var str = D3Straight.CreateStraight(line.BeginPoint, line.EndPoint);
            if (str == null)
            {
                return null;
            }
            var res = Intersection(str, plane);
            if (res == null)
            {
                return null;
            }
            // A hit that projects outside the segment is discarded, so a line pointing at the
            // plane but ending short of it gives null.
            return line.ProjectionPointIsOn(res.Value) ? res : null;
        }

        #endregion

        #region D3Sphere with D3PlaneSurface

        /// <summary>
        /// Creates intersection between plane surface and sphere.
        /// </summary>
        /// <param name="sphere">Sphere - first operand.</param>
        /// <param name="plane">Plane surface - second operand.</param>
        /// <returns>Result of intersection.</returns>
        public static D3Ellipse Intersection(
            this D3Sphere sphere, D3PlaneSurface plane)
        {
            return Intersection(plane, sphere);
        }

        /// <summary>
        /// Creates intersection between sphere and plane surface.
        /// </summary>
        /// <param name="plane">Plane surface - first operand.</param>
        /// <param name="sphere">Sphere - second operand.</param>
        /// <returns>Result of intersection.</returns>
        public static D3Ellipse Intersection(
            this D3PlaneSurface plane, D3Sphere sphere)
        {
            if (plane == null)
            {
                throw new ArgumentNullException(
                    nameof(plane), @"plane must not be null");
            }
            if (sphere == null)
            {
                throw new ArgumentNullException(
                    nameof(sphere), @"sphere must not be null");
            }

            var cent2 = plane.Projection(sphere.Center);
            var dist = cent2.Distance(sphere.Center);
            var r = sphere.Radius;

            // A plane touching or missing the sphere gives null and never a degenerate circle.
            if (dist >= r)
            {
                return null;
            }

            // Pythagoras gives the section radius; for example r = 5 and dist = 3 give r2 = 4.
            var r2 = Math.Sqrt(r * r - dist * dist);
            // A section radius within the space tolerance counts as tangency and also gives null.
            if (r2 <= Epsilon.SpaceEpsilon)
            {
                return null;
            }

            return D3Ellipse.CreateCircle(cent2, plane.Normal, r2);
        }

        #endregion

        /// <summary>
        /// Creates a cut-result of a polygon by a plane.
        /// tests points inside plane, cuts edges, assembles in-polygons,
        /// detects holes
        /// </summary>
        /// <param name="plane">Plane along which to cut the polygon</param>
        /// <param name="oppositeSide">Determines which part of the polygon is cut off. If oppositeSide is false the area in front of the plane is removed; if oppositeSide is true the area behind the plane is removed.</param>
        /// <param name="polygon">Polygon to cut.</param>
        /// <returns>Result of the cut operation or null if nothing is cut off.</returns>
        public static D3PolygonCutByPlaneResult CutPolygonByPlane(
            this D3PlaneSurface plane,
            bool oppositeSide,
            IList<D3Point> polygon)
        {
            return CutPolygonByPlane(plane, oppositeSide, polygon, false);
        }

        /// <summary>
        /// Creates a cut-result of a polygon by a plane.
        /// tests points inside plane, cuts edges, assembles in-polygons,
        /// detects holes
        /// </summary>
        /// <param name="plane">Plane along which to cut the polygon</param>
        /// <param name="oppositeSide">Determines which part of the polygon is cut off. If oppositeSide is false the area in front of the plane is removed; if oppositeSide is true the area behind the plane is removed.</param>
        /// <param name="polygon">Polygon to cut.</param>
        /// <param name="keepOrientation">Determines wherther the orientaion is kept in any way. If true, the outer polygon in the result is oriented anti-clockwise, and the inner polygon is oriented clockwise, no matter what the orientation of the input polygon was.</param>
        /// <returns>Result of the cut operation or null if nothing is cut off.</returns>
        public static D3PolygonCutByPlaneResult CutPolygonByPlane(
            this D3PlaneSurface plane,
            bool oppositeSide,
            IList<D3Point> polygon,
            bool keepOrientation)
        {
            if (plane == null)
            {
                throw new ArgumentNullException(
                    nameof(plane), @"plane must not be null");
            }
            if (polygon == null)
            {
                throw new ArgumentNullException(
                    nameof(polygon), @"polygon must not be null");
            }
            var cpHelper = new D3PolygonCutByPlaneHelper(
                plane, polygon, oppositeSide, keepOrientation);
            return cpHelper.ExecuteCut();
        }

        /// <summary>
        /// Creates intersection of a plane and a polygon.
        /// </summary>
        /// <param name="plane">Plane to cut with.</param>
        /// <param name="polygon">
        /// Polygon to cut.
        /// The last point is connected to the first.
        /// </param>
        /// <returns>Items are intervals of line segments inside the input polygon.</returns>
        public static List<D3Line> IntersectionPlanePolygon(
            this D3PlaneSurface plane,
            IList<D3Point> polygon)
        {
            if (plane == null)
            {
                throw new ArgumentNullException(
                    nameof(plane), @"plane must not be null");
            }
            if (polygon == null)
            {
                throw new ArgumentNullException(
                    nameof(polygon), @"polygon must not be null");
            }

            // bringing the polygon to the xy plane:
            var trans = PolygonTools.GetTransformationFrom2D(polygon);
            if (trans == null)
            {
                return null;
            }
            var itrans = trans.Inverse;
            if (itrans == null)
            {
                return null;
            }

            // transforming the plane to the xy plane:
            var stra = IntersectionXY(plane.Transform(itrans));
            if (stra == null)
            {
                return null;
            }

            // transforming the polygon to the xy plane:
            var poly2 = polygon.ToPointList(itrans);

            // intersecting the transformed plane and the transformed polygon:
            var res = PolygonTools.PolygonIntersection(stra, poly2);
            if (res == null)
            {
                return null;
            }

            var prs = res.ToList();
            // At least two crossing points are needed to form one interval.
            if (prs.Count < 2)
            {
                return null;
            }

            // sorting the intersection points along the plane intersection:
            stra.SortAlongDirection(prs);

            // assemble infacing interval of lines,
            // transform back to the original coordinate system
            var ls = new List<D3Line>();
            for (int i = 1; i < prs.Count; i++)
            {
                var pi0 = prs[i - 1];
                var pi1 = prs[i];
                // The midpoint of each interval decides whether it lies inside; points on the
                // boundary count, so intervals along an edge are kept.
                var pi = Point.Midpoint(pi0, pi1);
                var tprs = poly2.TestPointInPolygon(pi);
                if (tprs != ContainState.Out)
                {
                    ls.Add(new D3Line(trans.Transform(new D3Point(pi0)),
                        trans.Transform(new D3Point(pi1))));
                }
            }

            if (ls.Count <= 0)
            {
                return null;
            }
            return ls;
        }

        #region Cutting operations

        /// <summary>
        /// Cuts a polyline along a plane and passes each pice 
        /// into the specified receiver.
        /// </summary>
        /// <param name="plane">Plane to cut along.</param>
        /// <param name="polyline">Polyline to cut.</param>
        /// <param name="oppositeSide">Determines which part of the polyline is passed into the receiver.
        /// If oppositeSide is false the parts in front of the plane is passed into the receiver; if oppositeSide is true the parts behind the plane are passed into the receiver.</param>
        /// <param name="receiver">Receives the pieces of the polyline.</param>
        public static void CutPolylineByPlane(
            this D3PlaneSurface plane,
            IList<D3Point> polyline,
            bool oppositeSide,
            Action<IList<D3Point>> receiver)
        {
            if (plane == null)
            {
                throw new ArgumentNullException(
                    nameof(plane), @"plane must not be null");
            }
            if (polyline == null)
            {
                throw new ArgumentNullException(
                    nameof(polyline), @"polyline must not be null");
            }
            if (receiver == null)
            {
                throw new ArgumentNullException(
                    nameof(receiver), @"receiver must not be null");
            }
            // An empty polyline produces no calls to the receiver.
            if (polyline.Count < 1)
            {
                return;
            }

            // Vertex states are null if either all vertices are required
            // or no vertex is required.
            var st = GetPolylineVerticesState(plane, polyline, oppositeSide);
            var pstates = st.Item1;
            var numReq = st.Item2;

            // If none of the vertices qualifies, we are done.
            if (pstates == null)
            {
                // numReq counts vertices that do not qualify; zero means every vertex qualifies
                // and the whole polyline is passed as a copy, otherwise none qualify and nothing
                // is passed.
                if (numReq == 0)
                {
                    // 0 required.
                    receiver(polyline.CreateCopy());
                }
                return;
            }

            // Intersection points are inserted between vertices of differing state so each passed
            // piece ends exactly on the plane.
            var i = InsertIntersectionPoints(plane, polyline, pstates);

            PassPoylineIntersectionParts(i, receiver);
        }

        [SuppressMessage("Usage", "S3878:Factory method", Justification = "This is not a factory method")]
        private static Pair<List<bool>, int> GetPolylineVerticesState(
            this D3PlaneSurface plane,
            ICollection<D3Point> polyline,
            bool oppositeSide)
        {
            var vstate = new List<bool>(polyline.Count) { Capacity = polyline.Count };
            var numRequired = 0;
            foreach (var pt in polyline)
            {
                var st = plane.TestPoint(pt);

                // Points lying on the plane qualify for either side, because only the strict
                // opposite state excludes them.
                bool ptqual =
                    oppositeSide && st != ContainState.Inside ||
                    !oppositeSide && st != ContainState.Out;

                vstate.Add(ptqual);
                if (!ptqual)
                {
                    ++numRequired;
                }
            }

            // The state list is left out when all or none of the vertices qualify, so the caller
            // can skip the edge-splitting step.
            if (numRequired == 0 || numRequired == polyline.Count)
            {
                return new Pair<List<bool>, int>(null, numRequired);
            }
            return new Pair<List<bool>, int>(vstate, numRequired);
        }

        private static void PassPoylineIntersectionParts(
            IList<Pair<D3Point, bool>> points,
            Action<IList<D3Point>> receiver)
        {
            // Collecting the adjacent maximum passing points and passing
            // them into the intersection parts receiver:
            for (var j = 0; j < points.Count;)
            {
                // Find the end of the block.
                var qual = points[j].Item2;
                var je = j;
                while (je < points.Count && points[je].Item2 == qual)
                {
                    ++je;
                }

                if (qual)
                {
                    // Add the intervening passing points
                    // and pass them to the receiver
                    var runLength = je - j;
                    // A run of a single point cannot form a segment, so it is dropped.
                    if (runLength > 1)
                    {
                        var ilph = new List<D3Point>(runLength) { Capacity = runLength };
                        for (var k = j; k < je; ++k)
                        {
                            ilph.Add(points[k].Item1);
                        }
                        receiver(ilph);
                    }
                }

                // Move to the next block.
                j = je;
            }
        }

        #endregion

        #region Curves

        /// <summary>
        /// Creates intersection between bounded curve and plane.
        /// </summary>
        /// <param name="plane">Plane surface - first operand.</param>
        /// <param name="curve">Bounded curve - second operand.</param>
        /// <returns>Result of intersection.</returns>
        public static List<D3Point> Intersection(
            this D3PlaneSurface plane, ID3CurveBounded curve)
        {
            return Intersection(curve, plane);
        }

        /// <summary>
        /// Creates intersection between bounded curve and plane surface.
        /// </summary>
        /// <param name="curve">Bounded curve - first operand.</param>
        /// <param name="plane">Plane surface - second operand.</param>
        /// <returns>Result of intersection.</returns>
        public static List<D3Point> Intersection(
            this ID3CurveBounded curve,
            D3PlaneSurface plane)
        {
            if (curve == null)
            {
                throw new ArgumentNullException(
                    nameof(curve), @"curve must not be null");
            }
            if (plane == null)
            {
                throw new ArgumentNullException(
                    nameof(plane), @"plane must not be null");
            }

            switch (curve)
            {
                case D3Line line:
                    {
                        var res = Intersection(line, plane);
                        if (res == null)
                        {
                            return null;
                        }
                        return new List<D3Point> { res.Value };
                    }
                case D3Arc arc:
                    return Intersection(arc, plane);
            }
            // Only D3Line and D3Arc are handled; other bounded curves throw instead of returning
            // null.
            throw new NotSupportedException("curve type is not supported");
        }

        /// <summary>
        /// Creates intersection between bounded curve and surface.
        /// </summary>
        /// <param name="curve">Bounded curve - first operand.</param>
        /// <param name="surface">Surface, now plane surface only - second operand.</param>
        /// <returns>Result of intersection.</returns>
        public static List<D3Point> Intersection(
            this ID3CurveBounded curve,
            ID3Surface surface)
        {
            if (curve == null)
            {
                throw new ArgumentNullException(
                    nameof(curve), @"curve must not be null");
            }

            switch (surface)
            {
                case null:
                    throw new ArgumentNullException(
                        nameof(surface), @"surface must not be null");
                case D3PlaneSurface psurf:
                    return Intersection(curve, psurf);
            }
            throw new NotSupportedException("surface type is not supported");
        }

        #endregion

        #region D3Straight with D3Box

        /// <summary>
        /// Creates intersection between straight and box.
        /// </summary>
        /// <param name="straight">Straight.</param>
        /// <param name="box">Box.</param>
        /// <returns>Intersection result. Null result if there is no intersection.</returns>
        public static List<D3Point> Intersection(
            this D3Straight straight, in D3Box box)
        {
            if (straight == null)
            {
                throw new ArgumentNullException(
                    nameof(straight), @"straight must not be null");
            }
            if (!box.IsValid)
            {
                throw new ArgumentException(@"box must be valid", nameof(box));
            }
            var line = ClippingTools.ClipStraight(box, straight);
            if (line == null)
            {
                return null;
            }

            // A zero-length clip means the straight only touches the box, and a single point is
            // reported.
            return line.IsNull
                ? new List<D3Point> { line.BeginPoint }
                : new List<D3Point> { line.BeginPoint, line.EndPoint };
        }

        /// <summary>
        /// Creates intersection between box and straight.
        /// </summary>
        /// <param name="box">Box.</param>
        /// <param name="straight">Straight.</param>
        /// <returns>Intersection result. Null result if there is no intersection.</returns>
        public static List<D3Point> Intersection(
            this D3Box box, D3Straight straight)
        {
            return Intersection(straight, box);
        }

        #endregion

        #region D3Straight with D3ConeFace

        /// <summary>
        /// Creates intersection between straight and normalized cone surface.
        /// </summary>
        /// <param name="straight">Straight to intersect.</param>
        /// <returns>Intersection result. Null result if there is no intersection.</returns>
        public static List<D3Point> IntersectionStraightNormalizedConeSurface(
            D3Straight straight)
        {
            if (straight == null)
            {
                throw new ArgumentNullException(
                    nameof(straight), @"straight must not be null");
            }

            var b = straight.Point;
            var d = straight.Direction;

            // In local cone coordinates the surface is x² + y² = z², and substituting b + t·d
            // gives a·t² + qb·t + qc = 0.
            var a = d.X * d.X + d.Y * d.Y - d.Z * d.Z;

            var qb = 2.0 * (b.X * d.X + b.Y * d.Y - b.Z * d.Z);
            var qc = b.X * b.X + b.Y * b.Y - b.Z * b.Z;

            var sols = MathTools.QuadraticEquation(a, qb, qc);
            if (sols == null || sols.Length == 0)
            {
                return null;
            }

            var ps = new List<D3Point>(sols.Length) { Capacity = sols.Length };
            foreach (var t in sols)
            {
                var x = b.X + t * d.X;
                var y = b.Y + t * d.Y;
                var z = b.Z + t * d.Z;

                ps.Add(new D3Point(x, y, z));
            }

            return ps;
        }

        /// <summary>
        /// Creates intersection between straight and cone.
        /// </summary>
        /// <param name="straight">Straight - first operand.</param>
        /// <param name="cone">Cone - second operand.</param>
        /// <returns>Intersection result. Null result if there is no intersection.</returns>
        public static List<D3Point> Intersection(
            this D3Straight straight, D3ConeFace cone)
        {
            return Intersection(cone, straight);
        }

        /// <summary>
        /// Creates intersection between cone and straight.
        /// </summary>
        /// <param name="cone">Cone - first operand.</param>
        /// <param name="straight">Straight - second operand.</param>
        /// <returns>Intersection result. Null result if there is no intersection.</returns>
        public static List<D3Point> Intersection(
            this D3ConeFace cone, D3Straight straight)
        {
            if (cone == null)
            {
                throw new ArgumentNullException(
                    nameof(cone), @"cone must not be null");
            }
            if (straight == null)
            {
                throw new ArgumentNullException(
                    nameof(straight), @"straight must not be null");
            }

            // A bottom-to-top ratio of 1 means no taper, so the cylinder routine is used instead,
            // since the cone normalisation cannot represent it.
            if (cone.BottomToTopRatio.IsEpsilonEqual(1.0))
            {
                var di = D3CylinderFace.CreateCylinder(cone.Bottom, cone.AxisVector);
                if (di == null)
                {
                    return null;
                }
                return Intersection(di, straight);
            }

            var trans = cone.GetToLocalCoordinatesTransformation(true);
            D3Straight str = straight.Transform(trans);
            if (str == null)
            {
                return null;
            }

            var pts = IntersectionStraightNormalizedConeSurface(str);
            if (pts == null)
            {
                return null;
            }

            var p1 = trans.Transform(cone.AxisBeginPoint);
            var p2 = trans.Transform(cone.AxisEndPoint);
            // In local coordinates the axis must run towards +Z; a reversed axis gives null.
            if (p1.Z > p2.Z)
            {
                return null;
            }
            // The tolerance is scaled by the local Z axis length so it stays about SpaceEpsilon in
            // world units.
            var tol = Epsilon.SpaceEpsilon * trans.VectorZ.Length;
            var oupts = new List<D3Point>(pts.Count) { Capacity = pts.Count };
            foreach (var pt in pts)
            {
                // Solutions on the infinite surface beyond the axis end points, widened by the
                // tolerance, are dropped.
                if (pt.Z < p1.Z - tol || pt.Z > p2.Z + tol)
                {
                    continue;
                }
                oupts.Add(pt);
            }

            if (oupts.Count == 0)
            {
                return null;
            }

            oupts.Transform(trans.Inverse);

            return oupts;
        }

        #endregion

        #region D3Straight with D3CylinderFace

        /// <summary>
        /// Intersects a straight with the unit cylinder x² + y² = 1 around the Z axis, with no
        /// bounds in Z.
        /// </summary>
        public static List<D3Point> IntersectionStraightNormalizedCylinderSurface(
            D3Straight straight)
        {
            if (straight == null)
            {
                throw new ArgumentNullException(
                    nameof(straight), @"straight must not be null");
            }

            var b = straight.Point;
            var d = straight.Direction;

            // When the straight is parallel to Z, a becomes 0, and the result then depends on how
            // QuadraticEquation treats a zero leading term.
            var a = d.X * d.X + d.Y * d.Y;

            var qb = 2.0 * (b.X * d.X + b.Y * d.Y);
            var qc = b.X * b.X + b.Y * b.Y - 1;

            var sols = MathTools.QuadraticEquation(a, qb, qc);
            if (sols == null || sols.Length == 0)
            {
                return null;
            }

            var ps = new List<D3Point>(sols.Length) { Capacity = sols.Length };
            foreach (var t in sols)
            {
                var x = b.X + t * d.X;
                var y = b.Y + t * d.Y;
                var z = b.Z + t * d.Z;

                ps.Add(new D3Point(x, y, z));
            }

            return ps;
        }

        public static List<D3Point> Intersection(
            this D3Straight straight, D3CylinderFace cylinder)
        {
            return Intersection(cylinder, straight);
        }

        /// <summary>
        /// Maps the straight into the cylinder's local unit frame, solves there, keeps hits between
        /// the axis end points and maps them back.
        /// </summary>
        public static List<D3Point> Intersection(
            this D3CylinderFace cylinder, D3Straight straight)
        {
            if (cylinder == null)
            {
                throw new ArgumentNullException(
                    nameof(cylinder), @"cylinder must not be null");
            }
            if (straight == null)
            {
                throw new ArgumentNullException(
                    nameof(straight), @"straight must not be null");
            }

            var trans = cylinder.ToLocalCoordinatesTransformation;
            D3Straight str = straight.Transform(trans);
            if (str == null)
            {
                return null;
            }

            var pts = IntersectionStraightNormalizedCylinderSurface(str);
            if (pts == null)
            {
                return null;
            }

            var p1 = trans.Transform(cylinder.AxisBeginPoint);
            var p2 = trans.Transform(cylinder.AxisEndPoint);
            var tol = Epsilon.SpaceEpsilon * trans.VectorZ.Length;
            var oupts = new List<D3Point>(pts.Count) { Capacity = pts.Count };
            foreach (var pt in pts)
            {
                if (pt.Z < p1.Z - tol || pt.Z > p2.Z + tol)
                {
                    continue;
                }
                oupts.Add(pt);
            }

            if (oupts.Count == 0)
            {
                return null;
            }

            oupts.Transform(trans.Inverse);

            return oupts;
        }

        #endregion

        #region D3Straight with D3PlaneSurface

        /// <summary>
        /// Creates intersection between plane and straight.
        /// </summary>
        /// <param name="plane">Plane surface - first operand.</param>
        /// <param name="straight">Straight - second operand.</param>
        /// <returns>Result of intersection.</returns>
        public static D3Point? Intersection(
            this D3PlaneSurface plane, D3Straight straight)
        {
            return Intersection(straight, plane);
        }

        /// <summary>
        /// Intersects straight with the x-y plane.
        /// </summary>
        /// <param name="straight">Straight to intersect.</param>
        /// <param name="planeZ">Z coordinate of the plane.</param>
        /// <returns>Intersection result.
        /// <para>
        /// Returns null if straight is parallel to the x-y plane.
        /// </para>
        /// </returns>
        public static D3Point? IntersectionPlaneXY(
            this D3Straight straight, double planeZ)
        {
            if (straight == null)
            {
                throw new ArgumentNullException(
                    nameof(straight), @"straight must not be null");
            }

            var dir = straight.Direction;

            if (Math.Abs(dir.Z) < Epsilon.NumericEpsilon)
            {
                return null;
            }

            var bp = straight.Point;

            // For example, a point at z = 2 with direction z = -1 reaches planeZ = 0 at f = 2.
            var f = (planeZ - bp.Z) / dir.Z;
            return new D3Point(
                bp.X + f * dir.X,
                bp.Y + f * dir.Y,
                planeZ);
        }

        /// <summary>
        /// Creates intersection between straight and polygon.
        /// </summary>
        /// <param name="straight">Straight - first operand.</param>
        /// <param name="polygonFace">Polygon face - second operand.</param>
        /// <returns>Intersection result.</returns>
        public static IntersectionStraightPolygonFaceResult Intersection(
            this D3Straight straight, D3Polygon polygonFace)
        {
            if (straight == null)
            {
                throw new ArgumentNullException(
                    nameof(straight), @"straight must not be null");
            }
            if (polygonFace == null)
            {
                throw new ArgumentNullException(
                    nameof(polygonFace), @"polygon face must not be null");
            }
            var trans =
                PolygonTools.GetTransformationFrom2D(
                    polygonFace.OuterBoundary.Points);
            if (trans == null)
            {
                return null;
            }
            var itrans = trans.Inverse;

            var stra = straight.Transform(itrans);

            // In the polygon's local frame its plane is z = 0.
            var pai = stra.IntersectionPlaneXY(0);
            if (pai == null)
            {
                return null;
            }

            var polyg = polygonFace.ToD2Polygon(itrans);
            var csr = polyg.TestPoint(pai.Value.ToPoint());
            if (csr == ContainState.Out)
            {
                return null;
            }

            var p = trans.Transform(pai.Value);

            // Any containment other than strictly inside is reported as on the edge.
            return new IntersectionStraightPolygonFaceResult(
                p, csr != ContainState.StrongInside);
        }

        /// <summary>
        /// Creates intersection between straight and polygon face.
        /// </summary>
        /// <param name="polygonFace">Polygon face - first operand.</param>
        /// <param name="straight">Straight - second operand.</param>
        /// <returns>Intersection result.</returns>
        public static IntersectionStraightPolygonFaceResult Intersection(
            this D3Polygon polygonFace, D3Straight straight)
        {
            return Intersection(straight, polygonFace);
        }

        /// <summary>
        /// Creates intersection between sphere and straight.
        /// </summary>
        /// <param name="straight">Straight - first operand.</param>
        /// <param name="sphere">Sphere - second operand.</param>
        /// <returns>Result of intersection.</returns>
        public static List<D3Point> Intersection(
            this D3Straight straight, D3Sphere sphere)
        {
            return Intersection(sphere, straight);
        }

        /// <summary>
        /// Computes the segment along which the plane meets the triangle, together with the signed
        /// heights of its three corners.
        /// </summary>
        public static D3IntersectionTrianglePlaneResult IntersectionTrianglePlane(
            this D3PlaneSurface plane,
            in D3Point point1,
            in D3Point point2,
            in D3Point point3)
        {
            if (plane == null)
            {
                throw new ArgumentNullException(
                    nameof(plane), @"plane must not be null");
            }

            var inters = new Intersections3D.D3TrianglePlaneIntersector(
                plane, in point1, in point2, in point3);

            return inters.PerformIntersection();
        }

        public static D3TriangleCutByPlaneResult CutTriangleByPlane(
            this D3PlaneSurface plane,
            bool oppositeSide,
            in D3Point point1,
            in D3Point point2,
            in D3Point point3)
        {
            if (plane == null)
            {
                throw new ArgumentNullException(
                    nameof(plane), @"plane must not be null");
            }
            var inters = new Intersections3D.D3TrianglePlaneIntersector(
                plane, in point1, in point2, in point3);

            var ires = inters.PerformIntersection();

            var distanceEpsilon = Epsilon.SpaceEpsilon;
            var hasNormalSide = inters.HasPointOnNormalSide(distanceEpsilon);
            var hasOppositeSide = inters.HasPointOnOppositeSide(distanceEpsilon);

            // Every corner lying within tolerance of the plane counts as the triangle lying in the
            // plane.
            if (!hasNormalSide && !hasOppositeSide)
            {
                // Triangle is in plane.
                return new D3TriangleCutByPlaneResult(
                    CutByPlaneState.InPlane, null);
            }

            var line = ires.Line;

            if (line != null && !line.IsNull)
            {
                // When CreateCutResult returns null, the side test below decides the result
                // instead.
                var cr =
                    inters.CreateCutResult(oppositeSide, distanceEpsilon, line);
                if (cr != null)
                {
                    return cr;
                }
            }

            // Without a usable cut, the triangle touches the plane at most, so only the side with
            // points decides where it lies.
            if (hasNormalSide)
            {
                // Triangle is at the normal side of plane surface.
                return new D3TriangleCutByPlaneResult(
                    oppositeSide ? CutByPlaneState.InOpposite : CutByPlaneState.InNormal, null);
            }

            // Triangle is at the "opposite" side of plane surface.
            return new D3TriangleCutByPlaneResult(
                oppositeSide ? CutByPlaneState.InNormal : CutByPlaneState.InOpposite, null);
        }

        public static D3TriangleCutByPlaneResult CutTriangleByPlane(
            this D3PlaneSurface plane, bool oppositeSide, IList<D3Point> points)
        {
            if (plane == null)
            {
                throw new ArgumentNullException(
                    nameof(plane), @"plane must not be null");
            }
            if (points == null)
            {
                throw new ArgumentNullException(
                    nameof(points), @"points must not be null");
            }
            if (points.Count != 3)
            {
                throw new ArgumentException(
                    @"points count must be 3", nameof(points));
            }
            return plane.CutTriangleByPlane(oppositeSide,
                points[0], points[1], points[2]);
        }

        #endregion

        #region D3 Triangle Plane intersector

        private partial class D3TrianglePlaneIntersector
        {
            private readonly D3PlaneSurface plane;
            private readonly D3Point point1;
            private readonly D3Point point2;
            private readonly D3Point point3;
            private readonly double h1, h2, h3;
            private readonly bool inPlane1, inPlane2, inPlane3;
            private readonly double epsilon;

            internal D3IntersectionTrianglePlaneResult PerformIntersection()
            {
                // All three corners on the plane yield no line; callers must read the heights
                // instead.
                if (inPlane1 && inPlane2 && inPlane3)
                {
                    return new D3IntersectionTrianglePlaneResult(
                        null, h1, h2, h3);
                }
                // The order matters: edges lying in the plane must win before the single-vertex
                // and crossing cases are tried.
                var c = Case2PointsInPlane();
                if (c != null)
                {
                    return c;
                }
                var d = Case1PointInPlane();
                if (d != null)
                {
                    return d;
                }
                return CaseNoPointsInPlane();
            }

            internal bool HasPointOnNormalSide(double distanceEpsilon)
            {
                return h1 > distanceEpsilon ||
                       h2 > distanceEpsilon ||
                       h3 > distanceEpsilon;
            }
            internal bool HasPointOnOppositeSide(double distanceEpsilon)
            {
                return h1 < -distanceEpsilon ||
                       h2 < -distanceEpsilon ||
                       h3 < -distanceEpsilon;
            }

            private D3IntersectionTrianglePlaneResult Case2PointsInPlane()
            {

                if (inPlane1 && inPlane2)
                {
                    return new D3IntersectionTrianglePlaneResult(
                        new D3Line(point1, point2),
                        h1, h2, h3);
                }
                if (inPlane1 && inPlane3)
                {
                    return new D3IntersectionTrianglePlaneResult(
                        new D3Line(point3, point1),
                        h1, h2, h3);
                }
                if (inPlane2 && inPlane3)
                {
                    return new D3IntersectionTrianglePlaneResult(
                        new D3Line(point2, point3),
                        h1, h2, h3);
                }
                return null;
            }

            private D3IntersectionTrianglePlaneResult CaseNoPointsInPlane()
            {
                // A negative product of heights means the edge crosses the plane strictly; corners
                // on the plane are handled by the earlier cases.
                var pi1 = h1 * h2 < 0
                    ? plane.Intersection(new D3Line(point1, point2))
                    : null;
                var pi2 = h2 * h3 < 0
                    ? plane.Intersection(new D3Line(point2, point3))
                    : null;
                // A plane that cuts strictly crosses exactly two edges, so any two crossing points
                // found define the segment.
                if (pi1 != null && pi2 != null)
                {
                    return new D3IntersectionTrianglePlaneResult(
                        new D3Line(pi2.Value, pi1.Value),
                        h1, h2, h3);
                }
                var pi3 = h3 * h1 < 0
                    ? plane.Intersection(new D3Line(point3, point1))
                    : null;
                if (pi3 != null)
                {
                    if (pi1 != null)
                    {
                        return new D3IntersectionTrianglePlaneResult(
                            new D3Line(pi1.Value, pi3.Value),
                            h1, h2, h3);
                    }
                    if (pi2 != null)
                    {
                        return new D3IntersectionTrianglePlaneResult(
                            new D3Line(pi3.Value, pi2.Value),
                            h1, h2, h3);
                    }
                }
                // No crossing edge means the plane misses the triangle, and the result carries no
                // line.
                return new D3IntersectionTrianglePlaneResult(null, h1, h2, h3);
            }

            internal D3TrianglePlaneIntersector(
                D3PlaneSurface plane,
                in D3Point point1,
                in D3Point point2,
                in D3Point point3)
            {
                this.plane = plane;
                this.point1 = point1;
                this.point2 = point2;
                this.point3 = point3;
                epsilon = Epsilon.SpaceEpsilon;
                // Heights are signed distances, positive on the side the normal points to.
                h1 = (point1 - plane.Point).DotProduct(plane.Normal);
                h2 = (point2 - plane.Point).DotProduct(plane.Normal);
                h3 = (point3 - plane.Point).DotProduct(plane.Normal);
                inPlane1 = Math.Abs(h1) <= epsilon;
                inPlane2 = Math.Abs(h2) <= epsilon;
                inPlane3 = Math.Abs(h3) <= epsilon;
            }

            /// <summary>
            /// Exactly one corner on the plane: the line runs from it to the crossing of the opposite
            /// edge, or is that corner alone if the opposite edge does not cross.
            /// </summary>
            private D3IntersectionTrianglePlaneResult Case1PointInPlane()
            {
                if (inPlane1)
                {
                    return Case1Result(point1, point2, point3, h2, h3);
                }
                if (inPlane2)
                {
                    return Case1Result(point2, point3, point1, h3, h1);
                }
                if (inPlane3)
                {
                    return Case1Result(point3, point1, point2, h1, h2);
                }
                return null;
            }

            private D3IntersectionTrianglePlaneResult Case1Result(
                in D3Point corner, in D3Point other1, in D3Point other2, double height1, double height2)
            {
                var crossing = height1 * height2 < 0
                    ? plane.Intersection(new D3Line(other1, other2))
                    : null;
                var line = crossing.HasValue ? new D3Line(corner, crossing.Value) : new D3Line(corner);
                return new D3IntersectionTrianglePlaneResult(line, h1, h2, h3);
            }

            /// <summary>
            /// The part of the triangle on the kept side (the normal side, or the opposite one), corners
            /// on the plane included. Null if nothing is cut off or less than a triangle is left.
            /// </summary>
            internal D3TriangleCutByPlaneResult CreateCutResult(
                bool oppositeSide, double distanceEpsilon, D3Line line)
            {
                var corners = new[] { point1, point2, point3 };
                var sign = oppositeSide ? -1.0 : 1.0;
                var heights = new[] { sign * h1, sign * h2, sign * h3 };
                var polygon = new List<D3Point>(4);
                var allKept = true;
                for (var k = 0; k < 3; ++k)
                {
                    var next = (k + 1) % 3;
                    if (heights[k] >= -distanceEpsilon)
                    {
                        polygon.Add(corners[k]);
                    }
                    else
                    {
                        allKept = false;
                    }
                    if ((heights[k] > distanceEpsilon && heights[next] < -distanceEpsilon) ||
                        (heights[k] < -distanceEpsilon && heights[next] > distanceEpsilon))
                    {
                        var t = heights[k] / (heights[k] - heights[next]);
                        polygon.Add(corners[k] + (corners[next] - corners[k]) * t);
                    }
                }
                PolygonTools.PolygonRemoveEqualPoints(polygon, distanceEpsilon);
                if (allKept || polygon.Count < 3 || polygon.Count > 4)
                {
                    return null;
                }
                return new D3TriangleCutByPlaneResult(CutByPlaneState.Cut, polygon);
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// Intersects a straight with a plane; null if the straight is parallel to the plane.
        /// </summary>
        public static D3Point? Intersection(
            this D3Straight straight, D3PlaneSurface plane)
        {
            if (straight == null)
            {
                throw new ArgumentNullException(nameof(straight), @"straight must not be null");
            }
            if (plane == null)
            {
                throw new ArgumentNullException(nameof(plane), @"plane must not be null");
            }
            var denominator = straight.Direction.DotProduct(plane.Normal);
            if (Math.Abs(denominator) < Epsilon.NumericEpsilon)
            {
                return null;
            }
            var t = (plane.Point - straight.Point).DotProduct(plane.Normal) / denominator;
            return straight.Point + straight.Direction * t;
        }

        /// <summary>
        /// Intersects a sphere with a straight: two points, one where the straight touches the
        /// sphere, null if it misses.
        /// </summary>
        public static List<D3Point> Intersection(
            this D3Sphere sphere, D3Straight straight)
        {
            if (sphere == null)
            {
                throw new ArgumentNullException(nameof(sphere), @"sphere must not be null");
            }
            if (straight == null)
            {
                throw new ArgumentNullException(nameof(straight), @"straight must not be null");
            }
            var foot = straight.ProjectionPoint(sphere.Center);
            var distance = foot.Distance(sphere.Center);
            if (distance > sphere.Radius + Epsilon.SpaceEpsilon)
            {
                return null;
            }
            var h2 = sphere.Radius * sphere.Radius - distance * distance;
            if (h2 <= Epsilon.SpaceEpsilon * Epsilon.SpaceEpsilon)
            {
                return new List<D3Point> { foot };
            }
            var offset = straight.Direction * Math.Sqrt(h2);
            return new List<D3Point> { foot - offset, foot + offset };
        }

        /// <summary>
        /// The line where the plane meets the x-y plane, as a 2D straight; null if the plane is
        /// parallel to the x-y plane.
        /// </summary>
        internal static Straight IntersectionXY(D3PlaneSurface plane)
        {
            if (plane == null)
            {
                return null;
            }
            var n = plane.Normal;
            var length2 = n.X * n.X + n.Y * n.Y;
            if (length2 < Epsilon.NumericEpsilon)
            {
                return null;
            }
            // The point of the line nearest to the origin lies along the normal's XY part.
            var c = n.DotProduct(plane.Point.ToD3Vector()) / length2;
            return Straight.CreateStraight(new Point(c * n.X, c * n.Y), new Vector(-n.Y, n.X));
        }

        /// <summary>
        /// The polyline vertices with their states, and where an edge crosses from one state to the
        /// other, the crossing point on the plane, which belongs to the qualifying side.
        /// </summary>
        private static List<Pair<D3Point, bool>> InsertIntersectionPoints(
            D3PlaneSurface plane,
            IList<D3Point> polyline,
            IList<bool> states)
        {
            var result = new List<Pair<D3Point, bool>>(2 * polyline.Count);
            for (var k = 0; k < polyline.Count; ++k)
            {
                if (k > 0 && states[k] != states[k - 1])
                {
                    var crossing = Intersection(new D3Line(polyline[k - 1], polyline[k]), plane);
                    if (crossing.HasValue)
                    {
                        result.Add(new Pair<D3Point, bool>(crossing.Value, true));
                    }
                }
                result.Add(new Pair<D3Point, bool>(polyline[k], states[k]));
            }
            return result;
        }
    }
}
