/*
 * Represents a body swept from a planar polygon profile along a line or arc axis, with the section
 * optionally scaled linearly from full size at the axis begin to bottomToTopRatio at the end. The
 * profile holds 2D points, and profileTrans places them in space as the bottom section.
 * GetTransFromBottomToPoint carries that section to any axis point, by translation along a line or
 * by rotation about an arc's center, optionally scaling about that point. Top, TopNormal and the
 * box computations all build on it. A ratio of 0 collapses the top to a point, which gives
 * pyramids. The factories prune the profile and return null on degenerate input, while the
 * constructor only checks for nulls and normalizes the ratio.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>Represents a polygonal sweep operator.</summary>
    public sealed partial class D3SweepPolygon : ID3SweepPolygon
    {
        /// <summary>
        /// Wraps the list handed to the constructor without copying it; the factories always hand
        /// over a fresh list of their own.
        /// </summary>
        private readonly ReadOnlyCollection<Point> profile;
        /// <summary>
        /// Maps the 2D profile points onto the bottom section in space; Transform composes further
        /// transformations into it instead of changing the points.
        /// </summary>
        private readonly D3Trans profileTrans;
        private readonly ID3CurveBounded axis;
        private readonly double bottomToTopRatio;
        private readonly D3FaceCaps capsSettings;

        private D3SweepPolygon(System.Collections.Generic.IList<Point> profile, D3Trans profileTrans, ID3CurveBounded axis, double bottomToTopRatio, D3FaceCaps capsValue)
        {
            if (profile is null)
                throw new ArgumentNullException(nameof(profile), "profile must not be null");
            this.profile = new ReadOnlyCollection<Point>(profile);
            this.profileTrans = profileTrans ?? throw new ArgumentNullException(nameof(profileTrans), "profile trans must not be null");
            this.axis = axis ?? throw new ArgumentNullException(nameof(axis), "axis must not be null");
            // The sign of the ratio is dropped, then values within epsilon of 0 or 1 are snapped
            // to exactly 0.0 or 1.0. Example: -0.5 becomes 0.5. This snapping lets Top and
            // HasOpenShell compare with == safely.
            var rr = Math.Abs(bottomToTopRatio);
            this.bottomToTopRatio = rr.IsEpsilonEqual(0.0)
                ? 0.0
                : rr.IsEpsilonEqual(1.0)
                    ? 1.0
                    : rr;
            capsSettings = capsValue;
        }

        /// <summary>The ratio of the bottom profile area to the top profile area.</summary>
        public double BottomToTopRatio => bottomToTopRatio;

        /// <summary>The caps settings.</summary>
        public D3FaceCaps CapsSettings => capsSettings;

        /// <summary>The axis.</summary>
        public ID3CurveBounded Axis => axis;

        /// <summary>The begin point of the curve bounded axis.</summary>
        public D3Point AxisBeginPoint => axis.BeginPoint;

        /// <summary>The end point of the curve bounded axis.</summary>
        public D3Point AxisEndPoint => axis.EndPoint;

        /// <summary>The bottom polygon.</summary>
        public System.Collections.Generic.IList<D3Point> Bottom
            => CollectionTools.ToD3PointList(profile, profileTrans);

        /// <summary>The top polygon.</summary>
        public System.Collections.Generic.IList<D3Point>? Top
        {
            get
            {
                // A ratio of 0 shrinks the end section to a single point, so there is no top
                // polygon.
                if (bottomToTopRatio == 0.0)
                    return null;
                // With ratio 1 no scaling step is added, so the top is the bottom only moved or
                // rotated.
                var scaling = bottomToTopRatio == 1.0 ? null : (double?)bottomToTopRatio;
                var topV = GetTransFromBottomToPoint(axis.EndPoint, scaling);
                // The bottom placement comes first and is then carried to the axis end point,
                // scaled about that point.
                return topV is null ? null : CollectionTools.ToD3PointList(profile, profileTrans * topV);
            }
        }

        /// <summary>The top polygon's normal.</summary>
        public D3Vector TopNormal
        {
            get
            {
                // No scaling is passed here, so the transformation is a rotation or translation
                // and only turns the normal. The result is reversed because the top faces away
                // from the sweep's interior, opposite to the bottom.
                var trans = GetTransFromBottomToPoint(axis.EndPoint);
                var bottomNormal = BottomNormal;
                // Falls back to the axis end tangent when the bottom normal is null or the axis is
                // neither a line nor an arc.
                return !bottomNormal.IsNull && trans is not null
                    ? trans.Transform(bottomNormal).Reversed
                    : axis.TangentEnd.Normalized;
            }
        }

        /// <summary>The box.</summary>
        public D3Box Box => CalculateBox();

        /// <summary>Creates a sweep polygon.</summary>
        public static D3SweepPolygon? Create(System.Collections.Generic.IEnumerable<Point> profile, D3Trans profileToAxisBeginTrans, ID3CurveBounded axis, D3FaceCaps capsSettings)
        {
            if (profile is null)
                throw new ArgumentNullException(nameof(profile), "profile must not be null");
            if (axis is null)
                throw new ArgumentNullException(nameof(axis), "axis must not be null");

            // Copying into a list leaves the caller's sequence untouched while the equal-point
            // removal edits the copy.
            var newProfile = profile.ToList();
            PolygonTools.PolygonRemoveEqualPoints(newProfile);
            // At least three points are needed after pruning to form a polygon.
            if (newProfile.Count < 3)
                return null;
            if (axis.Length <= Epsilon.SpaceEpsilon)
                return null;

            // A null placement transformation is accepted here and treated as the identity; the
            // constructor itself would throw on null.
            return new D3SweepPolygon(newProfile, profileToAxisBeginTrans ?? D3Trans.Identity, axis, 1.0, capsSettings);
        }

        /// <summary>Creates a sweep polygon without begin transformation.</summary>
        public static D3SweepPolygon? Create(System.Collections.Generic.IEnumerable<Point> profile, ID3CurveBounded axis, D3FaceCaps capsSettings)
        {
            if (profile is null)
                throw new ArgumentNullException(nameof(profile), "profile must not be null");
            if (axis is null)
                throw new ArgumentNullException(nameof(axis), "axis must not be null");

            var newProfile = profile.ToList();
            PolygonTools.PolygonRemoveEqualPoints(newProfile);
            if (newProfile.Count < 3)
                return null;
            if (axis.Length <= Epsilon.SpaceEpsilon)
                return null;

            // Same checks as the overload above, with the profile placed by the identity
            // transformation.
            return new D3SweepPolygon(newProfile, D3Trans.Identity, axis, 1.0, capsSettings);
        }

        /// <summary>Creates a sweep polygon with scaling.</summary>
        public static D3SweepPolygon? Create(System.Collections.Generic.IEnumerable<Point> profile, ID3CurveBounded axis, double bottomToTopRatio, D3FaceCaps capsSettings)
        {
            if (profile is null)
                throw new ArgumentNullException(nameof(profile), "profile must not be null");
            if (axis is null)
                throw new ArgumentNullException(nameof(axis), "axis must not be null");

            var newProfile = profile.ToList();
            PolygonTools.PolygonRemoveEqualPoints(newProfile);
            if (newProfile.Count < 3)
                return null;
            if (axis.Length <= Epsilon.SpaceEpsilon)
                return null;

            // The ratio is passed as given; the constructor takes its absolute value and snaps it
            // near 0 or 1.
            return new D3SweepPolygon(newProfile, D3Trans.Identity, axis, bottomToTopRatio, capsSettings);
        }

        /// <summary>Creates a pyramid.</summary>
        public static D3SweepPolygon? CreatePyramid(System.Collections.Generic.IEnumerable<Point> basePolygon, in Point apex, double height, D3FaceCaps capsSettings)
        {
            if (basePolygon is null)
                throw new ArgumentNullException(nameof(basePolygon), "base polygon must not be null");
            // Only a height of zero, within epsilon, is refused; a negative height makes the axis
            // point downwards.
            if (height.IsEpsilonEqual(0.0))
                return null;

            var newPolygon = basePolygon.ToList();
            PolygonTools.PolygonRemoveEqualPoints(newPolygon);
            if (newPolygon.Count < 3)
                return null;

            // The axis is a vertical line above the apex's plan position. With ratio 0 every
            // section is scaled about its axis point, so the end section collapses to the point
            // (apex, height).
            var axis = new D3Line(new D3Point(in apex, 0.0), new D3Point(in apex, height));
            return new D3SweepPolygon(newPolygon, D3Trans.Identity, axis, 0.0, capsSettings);
        }

        /// <summary>Creates a pyramid frustum.</summary>
        public static D3SweepPolygon? CreatePyramidFrustum(System.Collections.Generic.IEnumerable<Point> basePolygon, in Point apex, double height, double bottomToTopRatio, D3FaceCaps capsSettings)
        {
            if (basePolygon is null)
                throw new ArgumentNullException(nameof(basePolygon), "base polygon must not be null");
            if (height.IsEpsilonEqual(0.0))
                return null;

            var newPolygon = basePolygon.ToList();
            PolygonTools.PolygonRemoveEqualPoints(newPolygon);
            if (newPolygon.Count < 3)
                return null;

            var axis = new D3Line(new D3Point(in apex, 0.0), new D3Point(in apex, height));
            return new D3SweepPolygon(newPolygon, D3Trans.Identity, axis, bottomToTopRatio, capsSettings);
        }

        /// <summary>Creates a bended pyramid.</summary>
        public static D3SweepPolygon? CreateBendedPyramid(System.Collections.Generic.IEnumerable<Point> basePolygon, in Point axisBegin, double axisRadius, double axisAngle, D3FaceCaps capsSettings)
        {
            if (basePolygon is null)
                throw new ArgumentNullException(nameof(basePolygon), "base polygon must not be null");
            if (axisRadius <= Epsilon.SpaceEpsilon)
                return null;

            // The angle is reduced modulo a full turn, and bends under one degree are refused.
            // Example: 2π + 0.01 rad leaves 0.01 rad, which is below about 0.01745 rad, so the
            // result is null. A full turn leaves 0 and is refused as well.
            var rem = Math.Abs(axisAngle % (2.0 * Math.PI));
            if (rem < MathTools.DegreeToRadian(1))
                return null;

            var newPolygon = basePolygon.ToList();
            PolygonTools.PolygonRemoveEqualPoints(newPolygon);
            if (newPolygon.Count < 3)
                return null;

            // The center lies axisRadius along +X from axisBegin, and the begin vector points back
            // by −axisRadius. The arc therefore starts at (axisBegin.X, axisBegin.Y, 0) and, with
            // its normal along Y, bends in the plane y = axisBegin.Y.
            var localCenter = new D3Point(axisBegin.X + axisRadius, axisBegin.Y, 0.0);
            var localBegin = new D3Vector(-axisRadius, 0.0, 0.0);
            var axis = D3Arc.CreateCircleArc(localCenter, axisRadius, D3Vector.YAxis, localBegin, axisAngle);
            // CreateCircleArc may return null, and the pyramid is then null too.
            return axis is null ? null : new D3SweepPolygon(newPolygon, D3Trans.Identity, axis, 0.0, capsSettings);
        }

        /// <summary>Creates a bended pyramid frustum.</summary>
        public static D3SweepPolygon? CreateBendedPyramidFrustum(System.Collections.Generic.IEnumerable<Point> basePolygon, Point axisBegin, double axisRadius, double axisAngle, double bottomToTopRatio, D3FaceCaps capsSettings)
        {
            if (basePolygon is null)
                throw new ArgumentNullException(nameof(basePolygon), "base polygon must not be null");
            if (axisRadius <= Epsilon.SpaceEpsilon)
                return null;

            // Same one-degree minimum as CreateBendedPyramid, checked on the angle reduced modulo
            // a full turn.
            var rem = Math.Abs(axisAngle % (2.0 * Math.PI));
            if (rem < MathTools.DegreeToRadian(1))
                return null;

            var newPolygon = basePolygon.ToList();
            PolygonTools.PolygonRemoveEqualPoints(newPolygon);
            if (newPolygon.Count < 3)
                return null;

            var localCenter = new D3Point(axisBegin.X + axisRadius, axisBegin.Y, 0.0);
            var localBegin = new D3Vector(-axisRadius, 0.0, 0.0);
            var axis = D3Arc.CreateCircleArc(localCenter, axisRadius, D3Vector.YAxis, localBegin, axisAngle);
            return axis is null ? null : new D3SweepPolygon(newPolygon, D3Trans.Identity, axis, bottomToTopRatio, capsSettings);
        }

        /// <summary>Parses a sweep polygon.</summary>
        public static D3SweepPolygon? TryParse(string value)
        {
            if (value is null)
                throw new ArgumentNullException(nameof(value), "value must not be null");
            var blocks = ParseStringTools.ParseBlocks(value);
            // Five blocks are read in the order ToString writes them: profile points, profile
            // placement, typed axis, ratio and caps.
            if (blocks is null || blocks.Length < 5)
                return null;

            // The type pattern also rejects a null result, so a profile that cannot be parsed
            // gives null.
            if (CollectionTools.TryParsePointList(blocks[0]) is not List<Point> profile)
                return null;
            if (D3Trans.TryParse(blocks[1]) is not D3Trans profileTrans)
                return null;
            if (DynamicParse.TryParse<ID3CurveBounded>(blocks[2], DynamicParse3D.D3CurveBounded) is not ID3CurveBounded axis)
                return null;
            if (!ParseStringTools.TryParseDouble(blocks[3], out var bottomToTopRatio))
                return null;
            if (!ParseStringTools.TryParseInteger(blocks[4], out var capsSettings))
                return null;

            // Parsed data goes straight to the constructor, without the equal-point pruning or
            // length checks the factories apply.
            return new D3SweepPolygon(profile, profileTrans, axis, bottomToTopRatio, (D3FaceCaps)capsSettings);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            var s = new ParseStringTools(6);
            s.AppendBlock(CollectionTools.ListToString(profile));
            s.AppendBlock(profileTrans.ToString());
            s.AppendTypedBlock(axis);
            s.AppendBlock(ParseStringTools.DoubleToString(bottomToTopRatio));
            s.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
            return s.ToString();
        }

        /// <summary>Transforms the sweep polygon.</summary>
        public D3SweepPolygon? Transform(D3Trans trans)
        {
            if (trans is null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");
            // Only the axis is transformed as a curve. The transformation is composed into
            // profileTrans, so the bottom section follows while the 2D profile points stay as they
            // are.
            return axis.CreateTransformed(trans) is ID3CurveBounded transAxis
                ? new D3SweepPolygon(profile, profileTrans * trans, transAxis, bottomToTopRatio, capsSettings)
                : null;
        }

        /// <summary>Creates a transformed copy.</summary>
        public ID3Reproducible CreateTransformed(D3Trans trans) => Transform(trans);

        /// <summary>Creates a moved copy.</summary>
        public ID3Reproducible CreateMoved(in D3Vector vector) => Move(in vector);

        /// <summary>The axis' normal.</summary>
        public D3Vector AxisNormal
        {
            get
            {
                // For a line the normal is taken as an orthogonal of its direction; for an arc it
                // is the arc's plane normal.
                if (axis is D3Line)
                    return axis.TangentBegin.Orthogonal.Normalized;
                if (axis is D3Arc arcAxis)
                    return arcAxis.Normal.Normalized;
                // The axis normal is defined for line and arc axes only; other axes throw.
                throw new NotSupportedException("only Line and Arc are supported");
            }
        }

        private D3Box CalculateBox()
        {
            // A line sweep lies within the box of its two end sections and the axis, so the cheap
            // box is enough.
            if (axis is D3Line)
                return CalculateLinearSweepBox();
            // A bent sweep without scaling goes through the rigid-motion sampler.
            if (bottomToTopRatio.IsEpsilonEqual(1.0))
                return CalculateNonLinearNonScalingSweepBox();

            var bottomFactor = 1.0 - bottomToTopRatio;
            const double angleStep = MathTools.DefaultAngleStep;
            // The axis must implement ID3Vectorizeable, or the cast throws. The axis is sampled
            // into points at the default angle step.
            var axisPoints = ((ID3Vectorizeable)axis).Vectorize(angleStep);

            var poly = D3PolylineHelper.Create(axisPoints, true);
            // The polyline length serves as the total height against which the scaling at each
            // vertex is interpolated.
            var height = poly.Length;

            var boxList = new List<D3Box>
            {
                Capacity = axisPoints.Count
            };
            var bottom = Bottom;
            boxList.Add(D3Box.CreateBox(bottom));
            for (var p = 1; p < poly.VertexCount; p++)
            {
                // The scale factor falls linearly from 1 at the begin to the ratio at the end.
                // Example: with ratio 0.5, a vertex halfway along gives bb = 0.5 × 0.5 = 0.25, so
                // tt = 0.75.
                var bb = bottomFactor * poly.DistanceToBegin(p) / height;
                var tt = 1.0 - bb;
                // Near-zero scale factors, as at a pyramid's apex, add just the vertex itself
                // instead of a collapsed polygon.
                if (tt < 0.001)
                    boxList.Add(D3Box.CreateBox(poly.Vertex(p)));
                else if (GetTransFromBottomToPoint(poly.Vertex(p), tt) is D3Trans trans)
                    boxList.Add(D3Box.CreateBox(CollectionTools.CreateTransformed(bottom, trans)));
            }

            // The result is the box enclosing the bottom box and all sampled section boxes.
            return D3Box.CreateBox(boxList);
        }

        private D3Box CalculateLinearSweepBox()
        {
            var result = new D3Box();
            var bottom = Bottom;
            if (bottom is not null)
            {
                var bottomBox = D3Box.CreateBox(bottom);
                result = result.Expand(bottomBox);
            }

            // With ratio 0 there is no top; the apex is then covered by the axis box added below,
            // since it is the axis end point.
            var top = Top;
            if (top is not null)
            {
                var topBox = D3Box.CreateBox(top);
                result = result.Expand(topBox);
            }

            result = result.Expand(axis.Box);
            return result;
        }

        private D3Box CalculateNonLinearNonScalingSweepBox()
        {
            const double angleStep = MathTools.DefaultAngleStep;
            // The samples come from the arc at the default angle step. Sections sampled at finer
            // steps would tighten the box around the bend.
            var axisPoints = ((ID3Vectorizeable)axis).Vectorize(angleStep);
            var boxList = new List<D3Box>
            {
                Capacity = axisPoints.Count
            };
            var bottom = Bottom;
            boxList.Add(D3Box.CreateBox(bottom));

            // Index 0 is the axis begin point, where the section is the bottom itself, already
            // boxed.
            for (var i = 1; i < axisPoints.Count; i++)
            {
                var aP = axisPoints[i];
                // Without a transformation for this point the sample adds nothing.
                if (GetTransFromBottomToPoint(in aP) is not D3Trans transform)
                    continue;
                boxList.Add(D3Box.CreateBox(CollectionTools.CreateTransformed(bottom, transform)));
            }

            return D3Box.CreateBox(boxList);
        }

        /// <summary>True if the shell is open.</summary>
        public bool HasOpenShell => bottomToTopRatio == 0.0
            ? (capsSettings & D3FaceCaps.BottomCap) != D3FaceCaps.BottomCap
            : (capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps;

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3SweepPolygon? Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

        /// <summary>
        /// Outward normal of the bottom section: the normal of the bottom polygon turned against the
        /// axis begin tangent.
        /// </summary>
        public D3Vector BottomNormal
        {
            get
            {
                // The normal follows the polygon's vertex orientation; a null normal is passed
                // back unchanged.
                var normal = PolygonTools.GetNormalFromOrientation(Bottom);
                if (normal.IsNull)
                    return normal;
                // A normal pointing along the axis begin tangent points into the sweep, so it is
                // flipped to face outward.
                return normal.DotProduct(axis.TangentBegin) > 0.0 ? normal.Reversed : normal.Normalized;
            }
        }

        /// <summary>
        /// The transformation that carries the bottom section along the axis to the given axis point:
        /// a rotation around an arc axis or a translation along a line axis, then an optional scaling
        /// around the point. Null for other axis types.
        /// </summary>
        private D3Trans? GetTransFromBottomToPoint(in D3Point point, double? scaling = null)
        {
            D3Trans trans;
            // For an arc, the section rotates about the arc center and normal by the angle from
            // the axis begin point to the given point.
            if (axis is D3Arc arc)
            {
                var center = arc.BaseEllipse.Center;
                var normal = arc.Normal.Normalized;
                var v1 = axis.BeginPoint - center;
                var v2 = point - center;
                // atan2 of the normal component of the cross product and the dot product gives the
                // signed angle in (−π, π]. Example: v1 = (1,0,0), v2 = (0,1,0) and normal (0,0,1)
                // give atan2(1, 0) = π/2. Angles past π come out negative, which is the same
                // rotation.
                var angle = Math.Atan2(v1.CrossProduct(v2).DotProduct(normal), v1.DotProduct(v2));
                trans = D3Trans.CreateRotation(center, normal, angle);
            }
            else if (axis is D3Line)
            {
                // For a line, every section is the bottom shifted by the vector from the axis
                // begin to the point.
                trans = D3Trans.CreateTranslation(point - axis.BeginPoint);
            }
            else
            {
                return null;
            }

            // The chain translates by the vector from point to the origin, scales, and translates
            // back, which scales the already moved section about point.
            if (scaling.HasValue)
            {
                trans = trans
                    .Multiply(D3Trans.CreateTranslation(D3Point.Null - point))
                    .Multiply(D3Trans.CreateScaling(scaling.Value))
                    .Multiply(D3Trans.CreateTranslation(point));
            }

            return trans;
        }
    }
}
