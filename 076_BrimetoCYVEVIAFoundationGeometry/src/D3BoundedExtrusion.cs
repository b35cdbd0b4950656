using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Represents a bounded extrusion defined by
    ///   1. profile which can be vectorized into segments and arcs,
    ///   2. a 3d extrusion vector,
    ///   3. an optional bottom boundary clip,
    ///   4. an optional top boundary clip,
    ///   5. an optional transformation (applied last),
    ///   6. an optional list of invisible segments
    /// </summary>
    public sealed partial class D3BoundedExtrusion :
        D3SolidConvertible, ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable
    {
        /// <summary>
        /// The profile is always stored in clockwise order when built through Create. TryParse and
        /// Transform hand the profile to the constructor unchanged, so they rely on the serialized
        /// or existing instance already being clockwise.
        /// </summary>
        private readonly FlexPolygon profile;
        private readonly D3Vector extrusion;
        private readonly ID3RayHitAble bottomBoundary;
        private readonly ID3RayHitAble topBoundary;
        private readonly D3FaceCaps capsSettings;
        /// <summary>
        /// Null means no hidden segments. Create never stores an empty list here; it turns an empty
        /// list into null.
        /// </summary>
        private readonly ReadOnlyCollection<int> invisibleSegments;
        /// <summary>
        /// The default here is always overwritten by the constructor, which rejects a null
        /// transformation.
        /// </summary>
        private readonly D3Trans transformation = D3Trans.Identity;

        /// <summary>
        /// Prevents a default instance of the <see cref="D3BoundedExtrusion"/> class from being created
        /// </summary>
        private D3BoundedExtrusion(FlexPolygon profile, in D3Vector extrusion, D3FaceCaps caps,
            D3Trans trans, ID3RayHitAble bottom, ID3RayHitAble top, IList<int> invisibleSegments)
        {
            // The constructor repeats the profile and extrusion checks because TryParse and
            // Transform bypass Create and call it directly.
            this.profile = profile ??
                    throw new ArgumentNullException(nameof(profile), "profile must not be null");
            if (profile.VertexCount < 2)
                throw new ArgumentException($"profile vertex count must be greater than one");

            this.extrusion = extrusion;
            // A zero Z extrusion would be a flat sheet with no height, so it is refused. The X and
            // Y parts may be anything, which allows slanted extrusions.
            if (NumberExtensions.IsEpsilonEqual(extrusion.Z, 0.0))
                throw new ArgumentException($"extrusion Z-Coordinate must not be zero");

            capsSettings = caps;
            // Unlike the other bodies, this constructor does not fall back to identity on null.
            // Callers must resolve null before they get here.
            transformation = trans ??
                    throw new ArgumentNullException(nameof(trans), "trans must not be null");
            bottomBoundary = bottom;
            topBoundary = top;
            // The caller's list is wrapped, not copied. Create always passes a fresh list, but
            // TryParse passes the parsed list directly.
            this.invisibleSegments = invisibleSegments != null ? new ReadOnlyCollection<int>(invisibleSegments) : null;
        }

        /// <summary>
        /// Gets the body bottom boundary in 3d space
        /// </summary>
        /// <value>
        /// The body bottom boundary in 3d space
        /// </value>
        /// <remarks>
        /// Returns NULL if the body has no bottom clipping
        /// </remarks>
        public ID3RayHitAble BottomBoundary => bottomBoundary;

        /// <summary>
        /// Gets the body top boundary in 3d space
        /// </summary>
        /// <value>
        /// The body top boundary in 3d space
        /// </value>
        /// <remarks>
        /// Returns NULL if the body has no top clipping
        /// </remarks>
        public ID3RayHitAble TopBoundary => topBoundary;

        /// <summary>
        /// Gets the list of profile segments which should not be rendered
        /// </summary>
        /// <value>
        /// The list of invisible profile segments
        /// </value>
        public IList<int> InvisibleSegments => invisibleSegments;

        /// <summary>
        /// Gets the caps settings of the body
        /// </summary>
        /// <value>
        /// The caps settings of the body
        /// </value>
        public D3FaceCaps CapsSettings => capsSettings;

        /// <summary>
        /// Gets the profile of the body in local 3d space
        /// </summary>
        /// <value>
        /// The profile of the body in local 3d space
        /// </value>
        public FlexPolygon Profile { get => profile; }

        /// <summary>
        /// Gets the extrusion of the body
        /// </summary>
        /// <value>
        /// The extrusion of the body
        /// </value>
        public D3Vector Extrusion { get => extrusion; }

        /// <summary>
        /// Gets the transformation of the body
        /// </summary>
        /// <value>
        /// The transformation of the body
        /// </value>
        public D3Trans Transformation { get => transformation; }

        /// <summary>
        /// Gets the axis aligned box of the body
        /// </summary>
        /// <value>
        /// The axis aligned box of the body
        /// </value>
        public D3Box Box
        {
            get
            {
                // The profile is vectorized so that arcs contribute their approximated points; the
                // raw vertices alone could miss the bulge of an arc.
                var convexVectors = profile.Vectorize();

                var points = new List<D3Point>(2 * convexVectors.Count);
                foreach (var localPoint in convexVectors)
                {
                    // Bottom and top are taken per point because clip boundaries can give every
                    // profile point a different elevation.
                    var bottomPoint = GetBottomPointLocal(localPoint).Item1;
                    var topPoint = GetTopPointLocal(localPoint).Item1;

                    // Points are transformed before the box is built, so the result is an axis
                    // aligned box in world space. A box built locally and then transformed could
                    // be rotated and no longer axis aligned.
                    points.Add(transformation.Transform(bottomPoint));
                    points.Add(transformation.Transform(topPoint));
                }

                return D3Box.CreateBox(points);
            }
        }

        /// <summary>
        /// Gets the local axis aligned box of the body
        /// </summary>
        /// <value>
        /// The local axis aligned box of the body
        /// </value>
        public D3Box LocalBox
        {
            get
            {
                var box = profile.Box;
                // An invalid profile box gives a default box rather than an exception.
                if (!box.IsValid)
                    return default;

                var convexVectors = profile.Vectorize();

                // Calculate minimal and maximal elevation
                var minValue = double.MaxValue;
                // The range starts inverted, so the first point always sets both ends. If
                // vectorization returned no points, the range would stay inverted.
                var maxValue = -minValue;
                var points = new List<D3Point>(2 * convexVectors.Count + 2);
                foreach (var localPoint in convexVectors)
                {
                    var bottomPoint = GetBottomPointLocal(localPoint).Item1;
                    var topPoint = GetTopPointLocal(localPoint).Item1;
                    points.Add(bottomPoint);
                    points.Add(topPoint);

                    var valueMin = Math.Min(bottomPoint.Z, topPoint.Z);
                    var valueMax = Math.Max(bottomPoint.Z, topPoint.Z);
                    if (valueMin < minValue)
                        minValue = valueMin;
                    if (valueMax > maxValue)
                        maxValue = valueMax;
                }

                // Expand elevation range by 1% at the bounded sides
                var delta = 0.01 * (maxValue - minValue);
                var bottom = bottomBoundary != null ? (minValue - delta) : minValue;
                var top = topBoundary != null ? (maxValue + delta) : maxValue;

                points.Add(new D3Point(box.LeftBottom, bottom));
                points.Add(new D3Point(box.RightTop, top));
                return D3Box.CreateBox(points);
            }
        }

        /// <summary>
        /// Creates an unbounded extrusion without transformation
        /// </summary>
        /// <param name="profile">The polygonal profile</param>
        /// <param name="extrusion">The extrusion vector</param>
        /// <param name="caps">The caps settings</param>
        /// <returns>The new extrusion instance or NULL if the profile resolves to a closed line string</returns>
        public static D3BoundedExtrusion CreateUnbounded(FlexPolygon profile, in D3Vector extrusion, D3FaceCaps caps)
        {
            // Passing a null transformation is allowed here because Create replaces null with
            // identity before calling the constructor.
            return Create(profile, in extrusion, caps, null, null, null, null);
        }

        /// <summary>
        /// Creates an unbounded extrusion with transformation
        /// </summary>
        /// <param name="profile">The polygonal profile</param>
        /// <param name="extrusion">The extrusion vector</param>
        /// <param name="caps">The caps settings</param>
        /// <param name="trans">The extrusion transformation</param>
        /// <returns>The new extrusion instance or NULL if the profile resolves to a closed line string</returns>
        public static D3BoundedExtrusion CreateUnbounded(FlexPolygon profile, in D3Vector extrusion, D3FaceCaps caps, D3Trans trans)
        {
            return Create(profile, in extrusion, caps, trans, null, null, null);
        }

        /// <summary>
        /// Creates a bounded extrusion without transformation
        /// </summary>
        /// <param name="profile">The polygonal profile</param>
        /// <param name="extrusion">The extrusion vector</param>
        /// <param name="caps">The caps settings</param>
        /// <param name="bottom">The output bottom boundary</param>
        /// <param name="top">The output top boundary</param>
        /// <returns>The new extrusion instance or NULL if the profile resolves to a closed line string</returns>
        public static D3BoundedExtrusion CreateBounded(FlexPolygon profile, in D3Vector extrusion, D3FaceCaps caps, ID3RayHitAble bottom, ID3RayHitAble top)
        {
            return Create(profile, in extrusion, caps, D3Trans.Identity, bottom, top, null);
        }

        /// <summary>
        /// Creates a bounded extrusion with transformation
        /// </summary>
        /// <param name="profile">The polygonal profile</param>
        /// <param name="extrusion">The extrusion vector</param>
        /// <param name="caps">The caps settings</param>
        /// <param name="trans">The extrusion transformation</param>
        /// <param name="bottom">The output bottom boundary</param>
        /// <param name="top">The output top boundary</param>
        /// <returns>The new extrusion instance or NULL if the profile resolves to a closed line string</returns>
        public static D3BoundedExtrusion CreateBounded(FlexPolygon profile, in D3Vector extrusion, D3FaceCaps caps,
            D3Trans trans, ID3RayHitAble bottom, ID3RayHitAble top)
        {
            return Create(profile, in extrusion, caps, trans, bottom, top, null);
        }

        /// <summary>
        /// Creates a customized 3d extrusion of the profile along the extrusion vector
        /// </summary>
        /// <param name="profile">The base profile</param>
        /// <param name="extrusion">The extrusion vector</param>
        /// <param name="caps">The caps settings</param>
        /// <param name="trans">The optional transformation, applied last</param>
        /// <param name="bottom">The optional bottom boundary</param>
        /// <param name="top">The optional top boundary</param>
        /// <param name="invisibleSegments">The optional invisible segments</param>
        /// <returns>The new 3d extrusion instance or NULL if the profile resolves to a closed line string</returns>
        public static D3BoundedExtrusion Create(FlexPolygon profile, in D3Vector extrusion, D3FaceCaps caps,
            D3Trans trans, ID3RayHitAble bottom, ID3RayHitAble top, IEnumerable<int> invisibleSegments)
        {
            if (profile == null)
                throw new ArgumentNullException(nameof(profile), "profile must not be null");
            if (NumberExtensions.IsEpsilonEqual(extrusion.Z, 0.0))
                throw new ArgumentException($"extrusion Z-Coordinate must not be zero", nameof(extrusion));
            if (profile.VertexCount < 2)
                throw new ArgumentException($"profile vertex count must be greater than one", nameof(profile));
            // A two vertex profile made only of straight segments encloses no area, so it yields
            // null instead of an exception. With curves, two vertices can still enclose a region.
            if (profile.VertexCount == 2 && !profile.ContainsCurves)
                return null;

            // Reverse profile if CCW to have CW order
            bool ccw = profile.IsCounterclockwise;
            if (ccw)
                profile = profile.Reverse();
            // Reversing can fail and return null. That is passed on as a null body rather than
            // thrown.
            if (profile == null)
                return null;

            // Indices outside 0 to SegmentCount minus 1 are dropped silently, not reported.
            // Duplicates are kept.
            IList<int> localInvisibles = invisibleSegments != null ?
                    invisibleSegments.Where(i => i >= 0 && i < profile.SegmentCount).ToList() :
                    null;
            if (localInvisibles != null)
            {
                if (localInvisibles.Count == 0)
                    localInvisibles = null;
                else if (ccw)
                    localInvisibles = ReverseInvisibles(profile.SegmentCount, localInvisibles);
            }

            // Create final instance
            var localTrans = trans ?? D3Trans.Identity;

            return new D3BoundedExtrusion(profile, in extrusion, caps, localTrans, bottom, top, localInvisibles);
        }

        /// <summary>
        /// Tries to parse the specified string value for an instance of <see cref="D3BoundedExtrusion"/>
        /// </summary>
        /// <param name="value">The serialized string value</param>
        /// <returns>Returns the deserialized instance or NULL if the string could not be parsed</returns>
        public static D3BoundedExtrusion TryParse(string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            var blocks = ParseStringTools.ParseBlocks(value);
            // Seven blocks are required, matching the seven blocks that ToString writes, in the
            // same order.
            if (blocks == null || blocks.Length < 7)
                return null;

            // Profile
            var profile = FlexPolygon.TryParse(blocks[0]);
            if (profile == null)
                return null;

            // Extrusion
            if (!D3Vector.TryParse(blocks[1], out var extrusion))
                return null;

            // Caps Settings
            if (!ParseStringTools.TryParseInteger(blocks[2], out var caps))
                return null;

            // Transformation
            var trans = D3Trans.TryParse(blocks[3]);
            if (trans == null)
                return null;

            // Boundaries
            var bottom = DynamicParse.TryParse(blocks[4], DynamicParse3D.D3RayHitAble);
            // A missing or unparsable boundary becomes null, which means that side is not clipped.
            // The parse does not fail in that case.
            var top = DynamicParse.TryParse(blocks[5], DynamicParse3D.D3RayHitAble);

            // Invisible segments / create final instance
            var invisibleSegments = CollectionTools.TryParseIntList(blocks[6]);

            // Parsing goes straight to the constructor and skips Create. The profile is not
            // reversed again and invisible indices are not filtered.
            return new D3BoundedExtrusion(profile, in extrusion, (D3FaceCaps)caps, trans, bottom, top, invisibleSegments);
        }

        /// <summary>
        /// Returns the string representation of the extrusion
        /// </summary>
        /// <returns>The string representation of the extrusion</returns>
        public override string ToString()
        {
            var tools = new ParseStringTools(8);
            tools.AppendBlock(profile.ToString());
            tools.AppendBlock(extrusion.ToString());
            tools.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
            tools.AppendBlock(transformation.ToString());
            // Boundaries are written with their type so that TryParse can rebuild the right
            // implementation through DynamicParse.
            tools.AppendTypedBlock(bottomBoundary);
            tools.AppendTypedBlock(topBoundary);
            tools.AppendBlock(CollectionTools.ListToString(invisibleSegments));
            return tools.ToString();
        }

        /// <summary>
        /// Transforms the body with the specified transformation
        /// </summary>
        /// <param name="trans">The transformation</param>
        /// <returns>The transformed body or NULL if the body is erased by transformation</returns>
        public D3BoundedExtrusion Transform(D3Trans trans)
        {
            if (trans == null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            // The new transformation is composed onto the existing one. The profile, extrusion and
            // boundaries stay in local space unchanged.
            var newTrans = transformation * trans;
            // If the composed transformation collapses the extrusion vector to zero, the body is
            // treated as erased and null is returned.
            if (newTrans == null || newTrans.Transform(extrusion).IsNull)
                return null;

            return new D3BoundedExtrusion(profile, in extrusion, capsSettings, newTrans, bottomBoundary, TopBoundary, invisibleSegments);
        }

        /// <summary>
        /// Creates a transformed instance of this body
        /// </summary>
        /// <param name="trans">The transformation to apply</param>
        /// <returns>The transformed instance or NULL if there is no transformation</returns>
        public ID3Reproducible CreateTransformed(D3Trans trans) => Transform(trans);

        /// <summary>
        /// Moves the object by the specified vector
        /// </summary>
        /// <param name="vector">The moving vector</param>
        /// <returns>The transformed instance or NULL if there is no transformation</returns>
        public ID3Reproducible CreateMoved(in D3Vector vector) => Move(in vector);

        /// <summary>
        /// Reverse the invisible segments of the counterclockwise profile
        /// to invisible segments of the clockwise profile
        /// </summary>
        private static IList<int> ReverseInvisibles(int segmentCount, ICollection<int> invisibleSegments)
        {
            var output = new List<int>(invisibleSegments.Count);
            foreach (var i in invisibleSegments)
                output.Add(segmentCount - i - 1);
            return output;
        }

        /// <summary>
        /// Gets a value indicating whether the body has an open shell
        /// </summary>
        public bool HasOpenShell
        {
            get
            {
                // Any hidden side face leaves a gap in the shell, whatever the cap settings are.
                if (invisibleSegments != null && invisibleSegments.Count > 0)
                    return true;
                // The shell is closed only when every flag in Caps is set. A partial cap setting
                // counts as open.
                return (capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps;
            }
        }

        #region Interface implementations

        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector) => CreateMoved(in vector);

        #endregion

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3BoundedExtrusion Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

        /// <summary>
        /// The bottom of the extrusion line through the local profile point, with the outward normal:
        /// the hit with the bottom boundary nearest to the profile plane, or the profile point itself.
        /// </summary>
        private Tuple<D3Point, D3Vector> GetBottomPointLocal(in Point localPoint)
        {
            var start = new D3Point(localPoint);
            return GetBoundaryHit(bottomBoundary, start) ?? Tuple.Create(start, extrusion.Normalized.Reversed);
        }

        /// <summary>
        /// The top of the extrusion line through the local profile point, with the outward normal:
        /// the hit with the top boundary nearest to the extruded point, or the extruded point itself.
        /// </summary>
        private Tuple<D3Point, D3Vector> GetTopPointLocal(in Point localPoint)
        {
            var start = new D3Point(localPoint) + extrusion;
            return GetBoundaryHit(topBoundary, start) ?? Tuple.Create(start, extrusion.Normalized);
        }

        private Tuple<D3Point, D3Vector> GetBoundaryHit(ID3RayHitAble boundary, in D3Point start)
        {
            if (boundary == null)
                return null;
            // The boundary may lie on either side of the start point, so both directions are tried
            // and the nearer hit wins.
            var forward = boundary.RayHit(start, extrusion);
            var backward = boundary.RayHit(start, extrusion.Reversed);
            if (forward == null)
                return backward;
            if (backward == null)
                return forward;
            return forward.Item1.Distance(start) <= backward.Item1.Distance(start) ? forward : backward;
        }
    }
}
