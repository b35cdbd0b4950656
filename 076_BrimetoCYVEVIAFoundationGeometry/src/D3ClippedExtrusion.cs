using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Represents a clipped extrusion have its components defined by
    /// 1. 3d profile represented by polygon with line segments and arcs,
    /// 2. 2d elevation range,
    /// 3. an optional collection of bottom 3d clips,
    /// 4. an optional collection of top 3d clips,
    /// 5. an optional transformation (applied last)
    /// </summary>
    public sealed partial class D3ClippedExtrusion : ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable
    {
        /// <summary>
        /// The profile is kept in local XY space. Heights come from heightRange and clip planes,
        /// and the transformation is applied last.
        /// </summary>
        private readonly FlexPolyBase profile;
        private readonly Interval heightRange;
        private readonly ReadOnlyCollection<D3PlaneSurface> bottomClips;
        private readonly ReadOnlyCollection<D3PlaneSurface> topClips;
        /// <summary>
        /// This flag is only stored, serialized and copied through transforms. Nothing in this
        /// class reads it for geometry.
        /// </summary>
        private readonly bool distantIntersection;
        private readonly D3ProfileBasedBodyAppearance appearance;
        private readonly D3Trans transformation;

        /// <summary>
        /// Prevents a default instance of the <see cref="D3ClippedExtrusion"/> class from being created
        /// </summary>
        private D3ClippedExtrusion(FlexPolyBase profile, Interval heightRange, 
            IList<D3PlaneSurface> bottomClips, IList<D3PlaneSurface> topClips, bool distantIntersection,
            D3ProfileBasedBodyAppearance appearance, D3Trans trans)
        {
            this.profile = profile ??
                    throw new ArgumentNullException(nameof(profile), "profile must not be null");
            if (profile.VertexCount <= 1)
                throw new ArgumentException($"profile vertex count must be greater than one");

            this.heightRange = heightRange ??
                    throw new ArgumentNullException(nameof(heightRange), "height range must not be null");
            // A height range of zero or epsilon length would give a flat body, so it is rejected.
            if (heightRange.Length <= Epsilon.ComponentEpsilon)
                throw new ArgumentException($"height range must be greater than epsilon", nameof(heightRange));

            if (bottomClips != null)
            {
                // Null elements inside the clip lists are rejected. A null list or an empty list
                // is still allowed and means no clipping.
                if (bottomClips.Any(c => c == null))
                    throw new ArgumentNullException(nameof(bottomClips), "any bottom clip must not be null");
            }

            if (topClips != null)
            {
                if (topClips.Any(c => c == null))
                    throw new ArgumentNullException(nameof(topClips), "any top clip must not be null");
            }

            // The caller's clip lists are wrapped, not copied. The body therefore depends on the
            // caller not changing those lists.
            this.bottomClips = bottomClips != null ? new ReadOnlyCollection<D3PlaneSurface>(bottomClips) : null;
            this.topClips = topClips != null ? new ReadOnlyCollection<D3PlaneSurface>(topClips) : null;
            this.distantIntersection = distantIntersection;
            this.appearance = appearance;
            transformation = trans ?? D3Trans.Identity;
        }

        /// <summary>
        /// Gets the 3d profile of the body
        /// </summary>
        /// <value>
        /// The 3d profile of the body
        /// </value>
        public FlexPolyBase Profile { get => profile; }

        /// <summary>
        /// Gets the 2d elevation range of the extrusion
        /// </summary>
        /// <value>
        /// The 2d elevation range of the extrusion
        /// </value>
        public Interval HeightRange { get => heightRange; }

        /// <summary>
        /// Gets the clipping planes
        /// </summary>
        /// <value>
        /// The clipping planes
        /// </value>
        /// <remarks>
        /// Might be NULL or empty
        /// </remarks>
        public IList<D3PlaneSurface> BottomClips => bottomClips;

        /// <summary>
        /// Gets the top clipping planes
        /// </summary>
        /// <value>
        /// The top clipping planes
        /// </value>
        /// <remarks>
        /// Might be NULL or empty
        /// </remarks>
        public IList<D3PlaneSurface> TopClips => topClips;

        /// <summary>
        /// Gets a value indicating whether the clipping planes also intersect outside found intersection vector scope
        /// </summary>
        /// <value>
        /// <c>true</c> if intersect outside else, <c>false</c>
        /// </value>
        public bool DistantIntersection => distantIntersection;

        /// <summary>
        /// Gets the appearance of the body
        /// </summary>
        /// <value>
        /// The appearance of the body
        /// </value>
        public D3ProfileBasedBodyAppearance Appearance => appearance;

        /// <summary>
        /// Gets the transformation of the body
        /// </summary>
        /// <value>
        /// The transformation of the body
        /// </value>
        public D3Trans Transformation => transformation;

        /// <summary>
        /// Gets the axis aligned box of the body
        /// </summary>
        /// <value>
        /// The axis aligned box of the body
        /// </value>
        public D3Box Box => CalculateBox();

        /// <summary>
        /// Creates a multi profile clipped extrusion
        /// </summary>
        /// <param name="profile">The multi profile</param>
        /// <param name="heightRange">The range of extrusion</param>
        /// <param name="bottomClips">The bottom clipping planes, might be NULL or empty</param>
        /// <param name="topClips">The top clipping planes, might be NULL or empty</param>
        /// <param name="distantIntersection">if set to <c>true</c>, clipping planes also intersect outside found intersection vector scope</param>
        /// <param name="appearance">The optional appearance, might be NULL</param>
        /// <param name="trans">The transformation</param>
        /// <returns>The new instance</returns>
        public static D3ClippedExtrusion Create(FlexPolyBase profile, Interval heightRange,
            IList<D3PlaneSurface> bottomClips, IList<D3PlaneSurface> topClips, bool distantIntersection,
            D3ProfileBasedBodyAppearance appearance, D3Trans trans)
        {
            return new D3ClippedExtrusion(profile, heightRange, bottomClips,
                                          topClips, distantIntersection, appearance, trans);
        }

        /// <summary>
        /// Creates a multi profile clipped extrusion without distant intersection
        /// </summary>
        /// <param name="profile">The multi profile</param>
        /// <param name="heightRange">The range of extrusion</param>
        /// <param name="bottomClips">The bottom clipping planes, might be NULL or empty</param>
        /// <param name="topClips">The top clipping planes, might be NULL or empty</param>
        /// <param name="appearance">The optional appearance, might be NULL</param>
        /// <param name="trans">The transformation</param>
        /// <returns>The new instance</returns>
        public static D3ClippedExtrusion Create(FlexPolyBase profile, Interval heightRange,
            IList<D3PlaneSurface> bottomClips, IList<D3PlaneSurface> topClips,
            D3ProfileBasedBodyAppearance appearance, D3Trans trans)
        {
            return new D3ClippedExtrusion(profile, heightRange, bottomClips,
                                          topClips, false, appearance, trans);
        }

        /// <summary>
        /// Creates a multi profile clipped extrusion
        /// </summary>
        /// <param name="profile">The multi profile</param>
        /// <param name="heightRange">The range of extrusion</param>
        /// <param name="bottomClips">The bottom clipping planes, might be NULL or empty</param>
        /// <param name="topClips">The top clipping planes, might be NULL or empty</param>
        /// <param name="trans">The transformation</param>
        /// <returns>The new instance</returns>
        public static D3ClippedExtrusion Create(FlexPolyBase profile, Interval heightRange,
            IList<D3PlaneSurface> bottomClips, IList<D3PlaneSurface> topClips, D3Trans trans)
        {
            return new D3ClippedExtrusion(profile, heightRange, bottomClips, topClips, false, null, trans);
        }

        /// <summary>
        /// Tries to parse the specified string value for an instance
        /// of <see cref="D3ClippedExtrusion"/>
        /// </summary>
        /// <param name="value">The serialized string value</param>
        /// <returns>Returns the deserialized instance or NULL if the string could not be parsed</returns>
        public static D3ClippedExtrusion TryParse(string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            var blocks = ParseStringTools.ParseBlocks(value);
            // Seven blocks are required. The order (profile, range, transformation, flag,
            // appearance, bottom clips, top clips) must match ToString.
            if (blocks == null || blocks.Length < 7)
                return null;

            // Profile
            var profile = DynamicParse.TryParse(blocks[0], DynamicParse.FlexPoly);
            if (profile == null)
                return null;

            // Height range
            var heightRange = Interval.TryParse(blocks[1]);
            if (heightRange == null)
                return null;

            // Transformation
            var trans = D3Trans.TryParse(blocks[2]);
            if (trans == null)
                return null;

            // Distant intersection
            if (!ParseStringTools.TryParseBoolean(blocks[3], out var distantIntersection))
                return null;

            // Appearance
            var appearance = D3ProfileBasedBodyAppearance.TryParse(blocks[4]);

            // Clipping planes
            var bottomClips = CollectionTools.TryParseList(blocks[5], D3PlaneSurface.TryParse);

            // Top clipping planes
            var topClips = CollectionTools.TryParseList(blocks[6], D3PlaneSurface.TryParse);

            return new D3ClippedExtrusion(profile, heightRange, bottomClips, topClips, distantIntersection,
                                          appearance, trans);
        }

        /// <summary>
        /// Returns the string representation of the extrusion
        /// </summary>
        /// <returns>The string representation of the extrusion</returns>
        public override string ToString()
        {
            var tools = new ParseStringTools(8);
            tools.AppendTypedBlock(profile);
            tools.AppendBlock(heightRange.ToString());
            tools.AppendBlock(transformation.ToString());
            tools.AppendBlock(ParseStringTools.BooleanToString(distantIntersection));
            // A null appearance is written as an empty block so that the block positions stay
            // fixed for TryParse.
            tools.AppendBlock(appearance != null ? appearance.ToString() : string.Empty);
            var output = bottomClips == null ? string.Empty : CollectionTools.ToString(bottomClips);
            tools.AppendBlock(output);
            output = topClips == null ? string.Empty : CollectionTools.ToString(topClips);
            tools.AppendBlock(output);
            return tools.ToString();
        }

        /// <summary>
        /// Transforms the body with the specified transformation
        /// </summary>
        /// <param name="trans">The transformation</param>
        /// <returns>The transformed body or NULL if the body is erased by transformation</returns>
        public D3ClippedExtrusion Transform(D3Trans trans)
        {
            if (trans == null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            var newTrans = transformation * trans;
            // Unlike the other bodies, the clipped extrusion has no extrusion vector to check.
            // Only a null composed transformation erases it.
            if (newTrans == null)
                return null;

            return new D3ClippedExtrusion(profile, heightRange, bottomClips, topClips, distantIntersection,
                                          appearance, newTrans);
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
        /// Creates the covering axis aligned box
        /// </summary>
        private D3Box CalculateBox()
        {
            // The bounding box is built from the clipped bottom and top Z of each vectorized
            // point, then transformed to world space.
            var convexVectors = profile.Vectorize();

            var points = new List<D3Point>(2 * convexVectors.Count);
            foreach (var localPoint in convexVectors)
            {
                points.Add(transformation.Transform(GetBottomLocalPoint(localPoint)));
                points.Add(transformation.Transform(GetTopLocalPoint(localPoint)));
            }

            return D3Box.CreateBox(points);
        }

        /// <summary>
        /// Gets the local bottom point
        /// </summary>
        private D3Point GetBottomLocalPoint(in Point point)
        {
            if (bottomClips == null || bottomClips.Count == 0)
                return new D3Point(point, heightRange.Bottom);

            // If no plane projects onto this XY point, the unclipped height range bound is used
            // instead.
            return new D3Point(point, GetLocalPointZ(point, bottomClips, true) ?? heightRange.Bottom);
        }

        /// <summary>
        /// Gets the local top point
        /// </summary>
        private D3Point GetTopLocalPoint(in Point point)
        {
            if (topClips == null || topClips.Count == 0)
                return new D3Point(point, heightRange.Top);

            return new D3Point(point, GetLocalPointZ(point, topClips, false) ?? heightRange.Top);
        }

        /// <summary>
        /// Gets the elevation of the specified point
        /// </summary>
        /// <param name="point">The point in 2d</param>
        /// <param name="clipPlanes">The clipping planes</param>
        /// <param name="minimum">if set to <c>true</c>, return the minimum elevation otherwise the maximum elevation</param>
        /// <returns>The Z elevation of the point in plane</returns>
        private static double? GetLocalPointZ(in Point point, IEnumerable<D3PlaneSurface> clipPlanes, bool minimum)
        {
            double? result = null;
            foreach (var plane in clipPlanes)
            {
                // A plane that cannot be projected vertically, for example a vertical plane, gives
                // no value and is skipped.
                var vector = plane.ProjectionAlongAxisZ(point.X, point.Y);
                if (vector.HasValue)
                {
                    var value = vector.Value.Z;
                    if (!result.HasValue)
                        result = value;
                    else if (minimum)
                    {
                        if (value < result.Value)
                            result = value;
                    }
                    else
                    {
                        if (value > result.Value)
                            result = value;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Gets a value indicating whether the body has an open shell
        /// </summary>
        public bool HasOpenShell => true;

        #region Interface implementations

        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector) => CreateMoved(in vector);

        #endregion

        /// <summary>
        /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
        /// </summary>
        public D3ClippedExtrusion Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));
    }
}
