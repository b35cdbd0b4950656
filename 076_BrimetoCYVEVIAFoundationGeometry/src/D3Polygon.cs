using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    /// <summary>
    /// Represents the immutable class of a polygon with or without holes in a three-dimensional world.
    /// </summary>
    public sealed class D3Polygon : ID3BoxBounded, ID3Reproducible, ID3Reversible
    {
        // Object references

        /// <summary>
        /// The polygon outer boundary points.
        /// </summary>
        private readonly D3PointList outerBoundary;

        /// <summary>
        /// The polygon holes.
        /// </summary>
        private readonly ReadOnlyCollection<D3PointList> holes;

        /// <summary>
        /// The holes are wrapped, not copied, so the factories pass in lists they build themselves.
        /// A null holes list is kept as null, not as an empty list.
        /// </summary>
        private D3Polygon ([NotNull] D3PointList outerBoundary, [CanBeNull] IList<D3PointList> holes)
        {
            if (outerBoundary == null)
                throw new ArgumentNullException(nameof(outerBoundary), "outer boundary must not be null");

            this.outerBoundary = outerBoundary;
            // Holes stays null when there are none, so the Holes property can return null; use
            // HasHoles or HolesCount for checks.
            this.holes = holes != null ? new ReadOnlyCollection<D3PointList>(holes) : null;
        }


        #region Properties

        /// <summary>
        /// Gets the polygon outer boundary points.
        /// </summary>
        /// <value>Gets the polygon points.</value>
        public D3PointList OuterBoundary
        {
            get { return this.outerBoundary; }
        }


        /// <summary>
        /// Gets the polygon holes.
        /// </summary>
        /// <value>The holes.</value>
        public IList<D3PointList> Holes
        {
            get { return this.holes; }
        }


        /// <summary>
        /// Gets a value indicating whether this instance has holes.
        /// </summary>
        /// <value><c>true</c> if this instance has holes; otherwise, <c>false</c>.</value>
        public bool HasHoles
        {
            get { return this.holes != null && this.holes.Count > 0; }
        }


        /// <summary>
        /// Gets the number of polygon holes.
        /// </summary>
        /// <value>
        /// The number of polygon holes.
        /// </value>
        public int HolesCount
        {
            get { return this.holes?.Count ?? 0; }
        }


        /// <summary>
        /// Gets the box.
        /// </summary>
        /// <value>
        /// The box.
        /// </value>
        public D3Box Box
        {
            // The box covers only the outer boundary; holes lie inside it by definition.
            get { return D3Box.CreateBox (this.OuterBoundary.Points); }
        }


        /// <summary>
        /// Gets the normal.
        /// </summary>
        /// <value>
        /// The normal.
        /// </value>
        /// <exception cref="System.ArgumentNullException">normalized vector</exception>
        public D3Vector Normal
        {
            // This takes the orientation-based normal of the outer boundary, so reversing the
            // point order flips it.
            get { return PolygonTools.GetNormalFromOrientation (this.OuterBoundary.Points).Normalized; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the specified outer boundary.
        /// </summary>
        /// <param name="outerBoundary">The outer boundary points.</param>
        /// <returns>The polygon.</returns>
        /// <exception cref="System.ArgumentNullException">outer boundary points;outerBoundary</exception>
        /// <exception cref="System.ArgumentException">points count must be greater than 2;outerBoundary</exception>
        public static D3Polygon Create(IList<D3Point> outerBoundary)
        {
            if (outerBoundary == null)
                throw new ArgumentNullException(nameof(outerBoundary), "outer boundary must not be null");

            // At least three points are required; fewer throws, while collinear points return null
            // below.
            if (outerBoundary.Count <= 2)
                throw new ArgumentException("polygon points count must be greater than 2", "outerBoundary");

            // A degenerate outline with a zero normal, such as collinear points, yields null
            // rather than an exception.
            if (PolygonTools.GetNormalFromOrientation (outerBoundary).IsNull)
                return null;

            var d3List = D3PointList.Create (outerBoundary);
            return d3List != null ? new D3Polygon (d3List, null) : null;
        }


        /// <summary>
        /// Creates the polygon with holes.
        /// </summary>
        /// <param name="outerBoundary">The outer boundary points.</param>
        /// <param name="holes">The holes.</param>
        /// <returns>The polygon.</returns>
        public static D3Polygon CreateWithHoles([CanBeNull] IList<D3Point> outerBoundary, 
            [CanBeNull] IList<IList<D3Point>> holes)
        {
            // With no holes this delegates to Create, which throws on a null or short boundary.
            if (holes == null || holes.Count == 0)
                return Create (outerBoundary);

            // Holes that D3PointList.Create rejects are dropped silently instead of failing the
            // whole polygon.
            var d3Holes = holes.Select(D3PointList.Create).Where(h => h != null).ToList ();
            // The boundary is converted before the overload runs, so a null from
            // D3PointList.Create reaches its null check and throws.
            return CreateWithHoles (D3PointList.Create (outerBoundary), d3Holes); 
        }


        /// <summary>
        /// Creates the polygon.
        /// </summary>
        /// <param name="outerBoundary">The outer boundary points.</param>
        /// <returns>The polygon.</returns>
        /// <exception cref="System.ArgumentNullException">outer boundary points</exception>
        /// <exception cref="System.ArgumentException">points count must be greater than 2</exception>
        public static D3Polygon Create([NotNull] D3PointList outerBoundary)
        {
            if (outerBoundary == null)
                throw new ArgumentNullException(nameof(outerBoundary), "outer boundary must not be null");

            if (outerBoundary.Count <= 2)
                throw new ArgumentException("polygon points count must be greater than 2", nameof(outerBoundary));

            var normal = PolygonTools.GetNormalFromOrientation (outerBoundary.Points);
            return !normal.IsNull ? new D3Polygon (outerBoundary, null) : null;
        }


        /// <summary>
        /// Creates the polygon with holes.
        /// </summary>
        /// <param name="outerBoundary">The outer boundary points.</param>
        /// <param name="holes">The holes.</param>
        /// <returns>The polygon.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// outer boundary points
        /// or
        /// holes
        /// </exception>
        /// <exception cref="System.ArgumentException">points count must be greater than 2</exception>
        public static D3Polygon CreateWithHoles([NotNull] D3PointList outerBoundary, 
            [NotNull] IList<D3PointList> holes)
        {
            if (outerBoundary == null)
                throw new ArgumentNullException(nameof(outerBoundary), 
                    "outer boundary must not be null");

            if (outerBoundary.Count <= 2)
                throw new ArgumentException("polygon points count must be greater than 2", 
                    nameof(outerBoundary));

            if (holes == null)
                throw new ArgumentNullException(nameof(holes), "holes must not be null");

            if (PolygonTools.GetNormalFromOrientation (outerBoundary.Points).IsNull)
                return null;

            // The filtered copy keeps the caller's list out of the immutable polygon.
            var d3Holes = new List<D3PointList> { Capacity = holes.Count };
            foreach (var hole in holes)
            {
                // Holes that are null, have fewer than three points, or are degenerate are skipped
                // without notice.
                if (hole != null && hole.Count >= 3)
                {
                    var normal = PolygonTools.GetNormalFromOrientation (hole.Points);
                    if (!normal.IsNull)
                        d3Holes.Add (hole);
                }
            }

            // An empty filtered set is stored as null so that HasHoles stays consistent.
            return new D3Polygon (outerBoundary, d3Holes.Count > 0 ? d3Holes : null);
        }


        /// <summary>
        /// Parses string and returns the corresponding instance of <see cref="Brimeto.CYVEVIA.Foundation.Geometry.D3Polygon"/>.
        /// </summary>
        /// <param name="value">The string to parse.</param>
        /// <returns>The polygon.</returns>
        /// <exception cref="System.ArgumentNullException">value</exception>
        public static D3Polygon TryParse([NotNull] string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value), "value must not be null");

            var blocks = ParseStringTools.ParseBlocks(value);
            if (blocks == null || blocks.Length < 2)
                return null;

            // Block 0 is the outer boundary and block 1 the hole list, matching ToString.
            var outerBoundary = D3PointList.TryParse (blocks[0]); // string value to polygon point list
            if (outerBoundary == null)
                return null;

            var holes = CollectionTools.TryParseList (blocks[1], D3PointList.TryParse);

            // Unlike the Create methods, this skips the point-count and normal checks, so parsed
            // text can yield a degenerate polygon.
            return new D3Polygon (outerBoundary, holes); // polygon with or without holes
        }


        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Two blocks are always written; the hole block is produced even when holes is null.
            var builder = new ParseStringTools (2);
            builder.AppendBlock (this.outerBoundary.ToString ());
            builder.AppendBlock (CollectionTools.ToString (this.holes));
            return builder.ToString ();
        }

        #region Methodes (Transform, Move)

        /// <summary>
        /// Transforms the specified 3D polygon by a 3D transformation.
        /// </summary>
        /// <param name="trans">The 3D transformation.</param>
        /// <returns>The polygon.</returns>
        /// <exception cref="System.ArgumentNullException">3D transformation</exception>
        public D3Polygon Transform(D3Trans trans)
        {
            if (trans == null)
                throw new ArgumentNullException(nameof(trans), "trans must not be null");

            var outerBoundary = CollectionTools.CreateTransformed (this.outerBoundary.Points, trans);
            // Merging coincident points after the transform matters for projecting or scaling
            // transforms that can collapse edges.
            CollectionTools.RemoveEqual (outerBoundary);
            // Returns null when the outer boundary collapses below three distinct points.
            if (outerBoundary.Count < 3)
                return null;

            List<D3PointList> holes = null;
            if (this.HasHoles)
            {
                holes = new List<D3PointList> { Capacity = this.holes.Count };

                foreach (var hole in this.holes)
                {
                    var transformedHole = CollectionTools.CreateTransformed (hole.Points, trans);
                    CollectionTools.RemoveEqual (transformedHole);
                    // Collapsed holes are dropped, while the polygon itself survives.
                    if (transformedHole.Count > 2)
                        holes.Add (D3PointList.Create (transformedHole));
                }
            }

            // An empty hole list is stored as null, keeping HasHoles correct.
            return new D3Polygon (D3PointList.Create (outerBoundary), holes != null && holes.Count > 0 ? holes : null);
        }


        /// <summary>
        /// Moves this instance.
        /// </summary>
        /// <param name="vector">The vector.</param>
        /// <returns>
        /// The moved D3 polygon.
        /// </returns>
        public D3Polygon Move(in D3Vector vector)
        {
            // Moving keeps all distances, so no equal-point cleanup or count check is needed,
            // unlike Transform.
            var boundary = CollectionTools.CreateMoved (this.outerBoundary.Points, in vector);

            List<D3PointList> holes = null;
            if (this.HasHoles)
            {
                holes = new List<D3PointList> { Capacity = this.holes.Count };
                foreach (var hole in this.holes)
                {
                    var movedHole = CollectionTools.CreateMoved (hole.Points, in vector);
                    holes.Add (D3PointList.Create (movedHole));
                }
            }

            return new D3Polygon (D3PointList.Create (boundary), holes);
        }


        #region Interface ID3Reproducible

        /// <summary>
        /// Creates a transformed product.
        /// </summary>
        /// <param name="trans">The 3D transformation.</param>
        /// <returns>The transformed product.</returns>
        public ID3Reproducible CreateTransformed(D3Trans trans)
        {
            return this.Transform (trans);
        }


        /// <summary>
        /// Creates a moved product.
        /// </summary>
        /// <param name="vector">The vector.</param>
        /// <returns>
        /// The moved product.
        /// </returns>
        public ID3Reproducible CreateMoved(in D3Vector vector)
        {
            return this.Move (in vector);
        }


        /// <summary>
        /// Creates a moved product.
        /// </summary>
        /// <param name="vector">The vector.</param>
        /// <returns>
        /// The moved product.
        /// </returns>
        ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector)
        {
            // Explicit implementation that forwards to the public CreateMoved.
            return this.CreateMoved (in vector);
        }

        #endregion

        #endregion

        #region Methodes (Reverse)

        /// <summary>
        /// Gets a polygon with opposite orientation, means reversed normal direction.
        /// </summary>
        /// <returns>The polygon.</returns>
        public D3Polygon Reverse()
        {
            // The boundary and every hole are reversed together, so their orientation relative to
            // each other stays the same while the normal flips.
            var bondaryPoints = CollectionTools.CreateReversed (this.outerBoundary.Points);
            List<D3PointList> reversedHoles = null;
            if (this.HasHoles)
            {
                reversedHoles = new List<D3PointList> { Capacity = this.holes.Count };
                foreach (var hole in this.holes)
                {
                    var reversedHolePoints = CollectionTools.CreateReversed (hole.Points);
                    reversedHoles.Add (D3PointList.Create (reversedHolePoints));
                }
            }

            return new D3Polygon (D3PointList.Create (bondaryPoints), reversedHoles);
        }


        #region Interface ID3Reversible

        /// <summary>
        /// Gets a reversed copy of this instance.
        /// </summary>
        /// <returns>The reversed object.</returns>
        public ID3Reversible CreateReversed()
        {
            return this.Reverse ();
        }

        #endregion

        #endregion

        #endregion
    }


    /// <summary>
    /// Extension methods for <see cref="D3Polygon"/>.
    /// </summary>
    public static class D3PolygonExtensions
    {
        // polygon methods
        
        /// <summary>
        /// Gets the polygon plane from the specified polygon.
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <returns>
        /// Te polygon plane or null if the polygon does not contain a 3D plane.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">polygon</exception>
        public static D3PlaneSurface GetPolygonPlane([NotNull] this D3Polygon polygon)
        {
            if (polygon == null)
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");

            var points = polygon.OuterBoundary.Points;
            // Returns null for fewer than three points; collinear input still reaches CreatePlane
            // with a zero normal.
            if (points.Count < 3)
                return null;

            var normal = PolygonTools.GetNormalFromOrientation (points);
            var location = points[0];
            return D3PlaneSurface.CreatePlane (in location, in normal);
        }


        /// <summary>
        /// Region to D3 region.
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="normalDirection">The normal direction.</param>
        /// <param name="doubleSided">if set to <c>true</c> is twofold sided.</param>
        /// <returns>
        /// The D3 region.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">
        /// polygon
        /// or
        /// normal
        /// </exception>
        public static D3Region ToD3Region([NotNull] this D3Polygon polygon, in D3Vector normalDirection, 
            bool doubleSided)
        {
            if (polygon == null)
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");

            var converter = new D3PolygonToRegionConverter (polygon, in normalDirection, doubleSided);
            return converter.ToD3Region ();
        }


        /// <summary>
        /// Converts the specified D3 region to a polygon with or without holes.
        /// </summary>
        /// <param name="region">The region.</param>
        /// <param name="tolerance">The tolerance to create tesselation for curve primitives .</param>
        /// <returns>The D3polygon.</returns>
        /// <exception cref="System.ArgumentNullException">region</exception>
        public static D3Polygon ToD3Polygon([NotNull] this D3Region region, 
            [CanBeNull] CurveTolerance tolerance)
        {
            if (region == null)
                throw new ArgumentNullException(nameof(region), "region must not be null");

            IList<D3Point> outerPoints = null;
            var holesPoints = new List<IList<D3Point>> ();

            // If no tolerance is given, the default curve tolerance is used. The receiver keeps
            // the last non-hole boundary reported, so for a region with several outer loops only
            // one survives.
            region.GetBoundaries (tolerance ?? CurveTolerance.Default, 
                new D3PolygonReceiver ((isHole, points) =>
                    {
                        if (isHole)
                            holesPoints.Add (points);
                        else
                            outerPoints = points;
                    }
                ));

            // outerPoints is still null if the region reported no outer boundary; the result then
            // depends on how PolygonClearEqualPoints handles null.
            var polyPoints = PolygonTools.PolygonClearEqualPoints (outerPoints);

            if (polyPoints.Count < 3)
                return null;

            if (holesPoints.Count == 0)
                return D3Polygon.Create (D3PointList.Create (polyPoints));
            
            var d3HolesPoints = new List<D3PointList> { Capacity = holesPoints.Count };
            foreach (var points in holesPoints)
            {
                var clearedPoints = PolygonTools.PolygonClearEqualPoints (points);
                // Holes that collapse below three points after cleanup are dropped.
                if (clearedPoints.Count >= 3)
                    d3HolesPoints.Add (D3PointList.Create (clearedPoints));
            }

            // If every hole was dropped, the result is built as a plain polygon.
            if (d3HolesPoints.Count == 0 )
                return D3Polygon.Create(D3PointList.Create(polyPoints));

            return D3Polygon.CreateWithHoles (D3PointList.Create (polyPoints), d3HolesPoints);
        }


        /// <summary>
        /// Converts the specified region to polygon.
        /// </summary>
        /// <param name="region">The region.</param>
        /// <returns>
        /// The spatial polygon.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">region</exception>
        public static D3Polygon ToD3Polygon([NotNull] this D3Region region)
        {
            if (region == null)
                throw new ArgumentNullException(nameof(region), "region must not be null");

            return region.ToD3Polygon (null);
        }


        /// <summary>
        /// Calculates the outer area of a region.
        /// </summary>
        /// <param name="region">The region.</param>
        /// <param name="angleStep">The angle step to tesselate non-linear primitives.</param>
        /// <returns>The area, 0.0 of failure.</returns>
        public static double OuterBoundaryArea([NotNull] this D3Region region, double angleStep)
        {
            if (region == null)
                throw new ArgumentNullException(nameof(region), "region must not be null");

            var area = 0.0;
            // Only the outer boundaries count; the hole areas are not subtracted.
            region.Face.GetBoundaries (angleStep, 
                new PolygonReceiver((isHole, points) =>
                    {
                        if (!isHole)
                            area += PolygonTools.PolygonArea (points);
                    } 
                ));

            // The area is scaled by the square of ScaleX, which assumes uniform scaling in the region's
            // world transform. For example, an area of 2.0 with ScaleX 3 returns 18.0.
            var scale = region.WorldTrans.ScaleX;
            return scale * scale * area;
        }


        /// <summary>
        /// Transform 3D polygon to 2D polygon.
        /// </summary>
        /// <param name="polygon">The 3D polygon.</param>
        /// <param name="transTo2D">The transformation from 3D to 2D.</param>
        /// <returns>The 2D polygon.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// polygon
        /// or
        /// transTo2D
        /// </exception>
        public static D2Polygon ToD2Polygon([NotNull] this D3Polygon polygon, [NotNull] D3Trans transTo2D)
        {
            if (polygon == null)
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");

            if (transTo2D == null)
                throw new ArgumentNullException(nameof(transTo2D), "transTo2D must not be null");

            var normal = PolygonTools.GetNormalFromOrientation (polygon.OuterBoundary.Points);
            if (normal.IsNull)
                return null;

            var normalTransformed = transTo2D.Transform (normal.Normalized);
            // A normal with no Z component after the transform means the polygon is seen edge-on
            // in the target plane, so it would flatten to a line; null is returned.
            if (Math.Abs (normalTransformed.Z) < Epsilon.SpaceEpsilon)
                return null;

            var boundary = CollectionTools.ToPointList (polygon.OuterBoundary.Points, transTo2D);

            if (!polygon.HasHoles)
                return D2Polygon.Create (boundary);

            // Holes are passed to D2Polygon unfiltered, so any cleanup of degenerate holes is left
            // to it.
            var holes = polygon.Holes.Select (h => (IList<Point>)CollectionTools.ToPointList (h.Points, transTo2D)).ToList ();

            return D2Polygon.CreateWithHoles (boundary, holes);
        }


        /// <summary>
        /// Projects the specified 3D polygon to the xy-plane assuming that distance to the ground is irrelevant.
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <returns>The 2D polygon or null if projected polygon degenerates to a line or less areas than epsilon.</returns>
        /// <exception cref="System.ArgumentNullException">polygon</exception>
        public static D2Polygon GetGroundProjectionPolygon([NotNull] this D3Polygon polygon)
        {
            if (polygon == null)
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");

            // Dropping Z projects the polygon straight down. A vertical polygon collapses to
            // near-zero area and is rejected by the area check.
            var boundary = PolygonTools.PolygonClearEqualPoints (CollectionTools.ToPointList (polygon.OuterBoundary.Points));
            if (boundary.Count < 3 || PolygonTools.PolygonArea (boundary) < Epsilon.NumericEpsilon)
                return null;

            if (!polygon.HasHoles)
                return D2Polygon.Create (boundary);

            // Unlike the boundary, holes are neither cleaned of equal points nor checked for area.
            var holes = polygon.Holes.Select (h => (IList<Point>)CollectionTools.ToPointList (h.Points)).ToList();

            return D2Polygon.CreateWithHoles (boundary, holes);
        }


        /// <summary>
        /// Polygon to Region.
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <exception cref="System.ArgumentNullException">polygon</exception>
        public static D3Region ToD3Region([NotNull] this D3FlexPolygon polygon)
        {
            if (polygon == null)
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");

            return D3Region.Create (polygon.Polygon, polygon.Trans, true);
        }
    }
}
