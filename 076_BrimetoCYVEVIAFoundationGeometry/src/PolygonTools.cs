using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public static partial class PolygonTools
    {
        /// <summary>Returns the bounding box around a set of points.</summary>
        /// <param name="points">The points to encompass.</param>
        /// <remarks>
        /// The box contains a point if: point.X &gt;= box.Left &amp;&amp;
        /// point.X &lt;= box.Right &amp;&amp; point.Y &gt;= box.Bottom &amp;&amp;
        /// point.Y &lt;= box.Top.
        /// </remarks>
        public static Box GetBox(IEnumerable<Point> points)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            return Box.CreateBox(points);
        }

        /// <summary>Gets the 2-dimensional perimeter of a polygon.</summary>
        /// <exception cref="ArgumentNullException">points is null.</exception>
        public static double Perimeter(IList<Point> points)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            return PolylineTools.Length(points, true);
        }

        /// <summary>Gets the 3-dimensional perimeter of a polygon.</summary>
        /// <exception cref="ArgumentNullException">points is null.</exception>
        public static double Perimeter(IList<D3Point> points)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            return PolylineTools.Length(points, true);
        }

        /// <summary>Returns whether the point lays on the border of a polygon.</summary>
        /// <exception cref="ArgumentNullException"> <paramref name="points"/> is null.</exception>
        /// <seealso cref="PolylineTools.PointIsOnEdge(IList{Point}, in Point, bool)"/>
        public static OnEdgeState PointIsOnEdge(List<Point> points, in Point point)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            return PolylineTools.PointIsOnEdge((IList<Point>)points, point, true);
        }

        /// <summary>Returns whether a point is on the edge of a polygon in 3D.</summary>
        /// <exception cref="ArgumentNullException">points is null.</exception>
        /// <seealso cref="PolylineTools.PointIsOnEdge(IList{D3Point}, in D3Point, bool)"/>
        public static bool PointIsOnEdge(IList<D3Point> points, in D3Point point)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            return PolylineTools.PointIsOnEdge(points, point, true);
        }

        /// <summary>Calculates the shortest distance between a closed polygon and a given 2-dimensional point.</summary>
        /// <param name="points">The points of the polygon.</param>
        /// <param name="point">The point to get the distance to.</param>
        /// <returns>
        /// The distance from <paramref name="point"/> to the nearest point on the polygon boundary.
        /// The result may be greater than 0 when <paramref name="point"/> is inside <paramref name="points"/>.
        /// The result is 0 when <paramref name="point"/> lies on the edge of the polygon.
        /// </returns>
        /// <exception cref="ArgumentNullException"><paramref name="points"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="points"/> is empty.</exception>
        /// <seealso cref="PolylineTools.Distance(IList{Point}, in Point, bool)"/>
        public static double Distance(IList<Point> points, in Point point)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            if (points.Count == 0) {
                throw new ArgumentException("points list must not be empty", nameof(points));
            }
            return PolylineTools.Distance(points, point, true);
        }

        /// <summary>Calculates the shortest distance between a closed polygon and a given 3-dimensional point.</summary>
        /// <param name="points">The points of the polygon.</param>
        /// <param name="point">The point to get the distance to.</param>
        /// <returns>
        /// The distance from <paramref name="point"/> to the nearest point on the polygon boundary.
        /// The result may be greater than 0 when <paramref name="point"/> is inside <paramref name="points"/>.
        /// The result is 0 when <paramref name="point"/> lies on the edge of the polygon.
        /// </returns>
        /// <exception cref="ArgumentNullException"><paramref name="points"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="points"/> is empty.</exception>
        /// <seealso cref="PolylineTools.Distance(IList{D3Point}, in D3Point, bool)"/>
        public static double Distance(IList<D3Point> points, in D3Point point)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            if (points.Count == 0) {
                throw new ArgumentException("points list must not be empty", nameof(points));
            }
            return PolylineTools.Distance(points, point, true);
        }

        /// <summary>Removes redundant successive points of a polygon.</summary>
        /// <param name="points">The points of the polygon.</param>
        /// <param name="equalityEpsilon">
        /// Points with distance less than this value are considered identical.
        /// </param>
        /// <exception cref="ArgumentNullException">points is null.</exception>
        public static void PolygonRemoveEqualPoints(IList<Point> points, double equalityEpsilon)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            CollectionTools.RemoveEqual(points, equalityEpsilon);
            // After removing successive duplicates, a last point equal to the first is a closing
            // duplicate of the implicit closing edge, so it is dropped too. The Count > 1 guard
            // keeps a single remaining point from being compared with itself and removed.
            if (points.Count > 1 && points[0].Distance(points[points.Count - 1]) < equalityEpsilon) {
                CollectionTools.RemoveLast(points);
            }
        }

        /// <summary>Removes redundant successive points of a polygon.</summary>
        /// <param name="points">The points of the polygon.</param>
        /// <param name="equalityEpsilon">
        /// Points with distance less than this value are considered identical.
        /// </param>
        /// <exception cref="ArgumentNullException">points is null.</exception>
        public static void PolygonRemoveEqualPoints(IList<D3Point> points, double equalityEpsilon)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            CollectionTools.RemoveEqual(points, equalityEpsilon);
            // Same closing-point rule as the 2D overload: the polygon is treated as implicitly
            // closed, so a repeated first point at the end is redundant.
            if (points.Count > 1 && points[0].Distance(points[points.Count - 1]) < equalityEpsilon) {
                CollectionTools.RemoveLast(points);
            }
        }

        /// <summary>Returns a transformations that converts a closed polygon in 3D to 2D.</summary>
        /// <param name="points">
        /// The point list must have at least 3 successive points that form a closed polygon with a well defined
        /// orientation,
        /// i.e. three successive points form a not too small triangle.
        /// </param>
        /// <returns>The transformation; <c>null</c> on error.</returns>
        /// <exception cref="ArgumentNullException">points is null.</exception>
        public static D3Trans GetTransformationFrom2D(IList<D3Point> points)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            // Fewer than 3 points cannot define a plane, so no transformation exists.
            if (points.Count < 3) {
                return null;
            }
            // Tries progressively smaller tolerances, 0.1, then 0.001, then 0.00001, so a
            // well-shaped polygon is resolved with the coarse value and only thin or small
            // triangles fall through to the finer ones. Null is returned only when all three
            // attempts fail.
            var result = GetTransformationFrom2D(points, 0.1);
            if (result != null) {
                return result;
            }
            result = GetTransformationFrom2D(points, 0.001);
            if (result != null) {
                return result;
            }
            return GetTransformationFrom2D(points, 0.00001);
        }

        /// <summary>Returns the orientation of a polygon in 3D space as normal vector.</summary>
        /// <param name="polygon">The (not self-intersecting) polygon.</param>
        /// <returns>The orientation as normal vector; <c>D3Vector.Null</c> when there is no valid orientation.</returns>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        public static D3Vector GetNormalFromOrientation(IList<D3Point> polygon)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            var trans = GetTransformationFrom2D(polygon);
            if (trans == null) {
                return D3Vector.Null;
            }
            // A triangle cannot be non-convex, so the Z axis of the transformation is taken
            // directly without checking the winding in 2D.
            if (polygon.Count == 3) {
                return trans.VectorZ;
            }
            var inverseTrans = trans.Inverse;
            if (inverseTrans == null) {
                return D3Vector.Null;
            }
            // The polygon is mapped into the plane of the transformation so its winding can be
            // tested in 2D; a clockwise result there means the normal points the other way and is
            // reversed.
            var points = new List<Point> {
                Capacity = polygon.Count
            };
            foreach (var point in polygon) {
                points.Add(inverseTrans.Transform(point).ToPoint());
            }
            // Coincident successive points are removed before the winding test because they add
            // nothing to the orientation.
            CollectionTools.RemoveEqual(points);
            return IsClockwise(points) ? trans.VectorZ.Reversed : trans.VectorZ;
        }

        /// <summary>Generates a list of points that are equidistant from polygon border.</summary>
        /// <param name="points">The point defining the polygon.</param>
        /// <param name="displacement">The inner displacement (shortest distance to the origin polygon).</param>
        /// <remarks>
        /// Positive <paramref name="displacement"/> values reduce the size of the origin polygon.<br />
        /// Negative <paramref name="displacement"/> values will increase the size of the origin
        /// polygon.<br />
        /// The orientation of the the result is the same as that of the origin.<br />
        /// The return value can be made up of several polygons.<br />
        /// The output polygon(s) can be empty.
        /// </remarks>
        /// <exception cref="ArgumentNullException">points is null.</exception>
        public static List<Point> GetEquidistant(IList<Point> points, double displacement)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            // Polygons with fewer than 3 distinct points yield null rather than an empty list.
            var validPolygon = QuickValidatedPolygon.CreateValidPolygon(points);
            if (!validPolygon.IsValid) {
                return null;
            }
            var generator = new PolygonEquidistantGenerator(validPolygon, displacement);
            return generator.Generate();
        }

        /// <summary>Generates a list of points that are equidistant from polygon border.</summary>
        /// <param name="points">The point defining the polygon.</param>
        /// <param name="displacements">The inner displacements (shortest distance to the origin polygon).</param>
        /// <remarks>
        /// Positive <paramref name="displacements"/> values reduce the size of the origin polygon.<br />
        /// Negative <paramref name="displacements"/> values will increase the size of the origin polygon.<br />
        /// The orientation of the the result is the same as that of the origin.<br />
        /// The return value can be made up of several polygons.<br />
        /// The output polygon(s) can be empty.
        /// </remarks>
        /// <exception cref="ArgumentNullException"> <paramref name="points"/> is null or
        /// <paramref name="displacements"/> is null.
        /// </exception>
        public static List<Point> GetEquidistant(IList<Point> points, IList<double> displacements)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            if (displacements == null) {
                throw new ArgumentNullException(nameof(displacements), "displacements must not be null");
            }
            // An empty displacement list is rejected with ArgumentException, separately from the
            // null check above.
            if (displacements.Count == 0) {
                throw new ArgumentException("displacements list must not be empty");
            }
            var validPolygon = QuickValidatedPolygon.CreateValidPolygon(points);
            if (!validPolygon.IsValid) {
                return null;
            }
            var generator = new PolygonEquidistantGenerator(validPolygon, displacements);
            return generator.Generate();
        }

        /// <summary>Creates a collection of polygons with alternate orientation.</summary>
        /// <param name="polygons">The polygons to create with alternate orientation.</param>
        /// <returns>
        /// A collection of polygons with alternate orientation.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="polygons"/> is null or any polygon in <paramref name="polygons"/> is null
        /// </exception>
        public static IList<IList<Point>> CreateAlternateOriented(IList<IList<Point>> polygons)
        {
            if (polygons == null) {
                throw new ArgumentNullException(nameof(polygons), "polygons must not be null");
            }
            if (polygons.Any(p => p == null)) {
                throw new ArgumentNullException(nameof(polygons), "any polygon must not be null");
            }
            // Fewer than two polygons with at least 3 points leaves nothing to alternate, so the
            // input list itself is returned unchanged, not a copy. For example 3 polygons of which
            // 2 have fewer than 3 points gives 3 - 2 = 1 and returns early.
            if (polygons.Count < 2 || polygons.Count - polygons.Count(p => p.Count < 3) < 2) {
                return polygons;
            }
            return PolygonOrientationSorter.CreateAlternateOriented(polygons).Select(p => p.Info.Polygon).ToList();
        }

        /// <summary>Creates a collection of polygons with alternate orientation.</summary>
        /// <param name="polygons">The polygons to create with alternate orientation.</param>
        /// <returns>
        /// A collection of polygons with alternate orientation.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="polygons"/> is null or any polygon in <paramref name="polygons"/> is null
        /// </exception>
        public static IList<NestedPolygonInfo> CreateAlternateOrientedPolygons(IList<IList<Point>> polygons)
        {
            if (polygons == null) {
                throw new ArgumentNullException(nameof(polygons), "polygons must not be null");
            }
            if (polygons.Any(p => p == null)) {
                throw new ArgumentNullException(nameof(polygons), "any polygon must not be null");
            }
            // An empty input yields a new empty list rather than the input instance.
            if (polygons.Count == 0) {
                return new List<NestedPolygonInfo>();
            }
            return PolygonOrientationSorter.CreateAlternateOriented(polygons);
        }

        /// <summary>Returns the largest outer boundary of a face.</summary>
        /// <param name="face">The face.</param>
        /// <param name="angleStep">The angle step.</param>
        /// <returns>The polygon points.</returns>
        /// <exception cref="ArgumentNullException">face is null.</exception>
        public static IList<Point> GetLargestOuterBoundary(this IFace face, double angleStep)
        {
            if (face == null) {
                throw new ArgumentNullException(nameof(face), "face must not be null");
            }
            // Stays null when the face reports no non-hole boundary, and null is then returned.
            IList<Point> outerPolygon = null;
            face.GetBoundaries(angleStep,
                (bool isHole, IList<Point> p) => {
                    if (isHole) {
                        return;
                    }
                    // Keeps the outer boundary with the largest area; on equal areas the first one
                    // reported wins because the comparison is strict.
                    if (outerPolygon == null || PolygonArea(p) > PolygonArea(outerPolygon)) {
                        outerPolygon = p;
                    }
                });
            return outerPolygon;
        }

        /// <summary>Transforms a potentially invalid polygon into a valid one.</summary>
        /// <param name="polygon">The point are defining the polygon.</param>
        /// <returns>The polygon points.</returns>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        /// <seealso cref="PolygonSimplifier.MakeSimple"/>
        public static List<IList<Point>> SimplifyPolygon(IList<Point> polygon)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            // Equal successive points are cleared first so the simplifier does not see zero-length
            // edges.
            var polygonSimplifier = new PolygonSimplifier(PolygonClearEqualPoints(polygon));
            return polygonSimplifier.MakeSimple();
        }

        /// <summary>Computes the intersection of the curve with a polygon.</summary>
        /// <param name="curve">The curve.</param>
        /// <param name="points">The polygon points.</param>
        /// <returns>
        /// The intersections as list of points, empty if there is no intersection.
        /// </returns>
        /// <exception cref="ArgumentNullException">curve is null or points is null.</exception>
        public static IEnumerable<Point> PolygonIntersection<T>(this T curve, IList<Point> points)
            where T : class, ICurve
        {
            if (curve == null) {
                throw new ArgumentNullException(nameof(curve), "curve must not be null");
            }
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            return PolylineTools.Intersection(curve, points, true);
        }

        /// <summary>Returns the index of the polygon line with the greatest length.</summary>
        /// <param name="polygon">The polygon points.</param>
        /// <returns>
        /// The index of the line with the greatest length; <c>-1</c> if the polygon list is empty or has less than 2
        /// points.
        /// </returns>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        public static int GetLongestLineIndex(IList<Point> polygon)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            if (polygon.Count < 2) {
                return -1;
            }
            // Starting at -1 lets even a zero-length first edge be recorded, so a polygon of
            // identical points returns index 0 rather than -1.
            var longestLength = -1.0;
            var longestIndex = -1;
            for (var i = 0; i < polygon.Count; i++) {
                // The modulo wraps the last index to 0, so the closing edge from the last point
                // back to the first is also measured; index i names the edge from point i to point
                // i + 1.
                var nextIndex = (i + 1) % polygon.Count; // next point
                var length = polygon[i].Distance(polygon[nextIndex]);
                // Strict comparison keeps the first of several equally long edges.
                if (length > longestLength) {
                    longestLength = length;
                    longestIndex = i;
                }
            }
            return longestIndex;
        }

        /// <summary>Tries to make a valid polygon out of a potentially invalid polygon.</summary>
        /// <param name="polygon">The point are defining the polygon.</param>
        /// <param name="areaEpsilon">
        /// If the area of the polygon is less than this value the polygon is defined to be invalid.
        /// </param>
        /// <returns>The returned polygon will have positive (counter-clockwise) orientation.</returns>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        public static List<IList<Point>> HealPotentiallyInvalidPolygon(IEnumerable<Point> polygon, double areaEpsilon)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            var polygonHealer = new PolygonHealer(polygon, areaEpsilon);
            return polygonHealer.ConvertToValid();
        }

        /// <summary>
        /// Returns the centroid (or geometric center) of a simple polygon.<br />
        /// Handles also polygons with more corners.
        /// </summary>
        /// <param name="polygon">The point are defining the polygon.</param>
        /// <returns>
        /// The centroid of a simple polygon; <br />
        /// Fallback: The center of the bounding box <see cref="Box.GetCenter">(more)</see> of the polygon.
        /// </returns>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        /// <exception cref="ArgumentException">polygon is empty.</exception>
        public static Point Centroid(IList<Point> polygon)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            if (polygon.Count == 0) {
                throw new ArgumentException("polygon must not be empty", nameof(polygon));
            }
            // Duplicates are removed first so that one or two distinct points fall into the point
            // and midpoint cases below instead of producing a zero area.
            var clearedPolygon = PolygonClearEqualPoints(polygon);
            if (clearedPolygon.Count == 1) {
                return clearedPolygon[0];
            }
            if (clearedPolygon.Count == 2) {
                return Point.Midpoint(clearedPolygon[0], clearedPolygon[1]);
            }
            double area = 0, mx = 0, my = 0;
            // Shoelace sum over edges from j to i, with j starting at the last point so the
            // closing edge is included. For the unit square (0,0),(1,0),(1,1),(0,1) area sums to 2
            // and mx to 3, giving 3 / (3 * 2) = 0.5.
            for (int i = 0, j = clearedPolygon.Count - 1; i < clearedPolygon.Count; i++) {
                var residue = clearedPolygon[j].X * clearedPolygon[i].Y - clearedPolygon[i].X * clearedPolygon[j].Y;
                area += residue; // twice the signed area 
                mx += (clearedPolygon[i].X + clearedPolygon[j].X) * residue;
                my += (clearedPolygon[i].Y + clearedPolygon[j].Y) * residue;
                j = i;
            }
            // A near-zero signed area, as for collinear points, would divide by almost zero, so
            // the box center is used instead. Dividing by the signed area makes the result
            // independent of the winding direction.
            if (Math.Abs(area) > Epsilon.NumericEpsilon) {
                var factor = 3.0 * area;
                return new Point(mx / factor, my / factor);
            }
            // Fallback: The center of the bounding box
            return GetBox(clearedPolygon).Center;
        }

        /// <summary>Returns a polygon hole free point; the point is not on the polygon border.</summary>
        /// <param name="polygon">The polygon.</param>
        /// <returns>Hole free point.</returns>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        /// <exception cref="ArgumentException">polygon is empty.</exception>
        public static Point GetGoodInnerPoint(IList<Point> polygon)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            if (polygon.Count == 0) {
                throw new ArgumentException("polygon must not be empty", nameof(polygon));
            }
            var search = new PolygonSearchGoodInnerPoint(polygon, null);
            return search.CalculateGoodInnerPoint();
        }

        /// <summary>Returns a polygon hole free point; the point is not on the polygon border.</summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="holes">The holes.</param>
        /// <returns>Hole free point.</returns>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        /// <exception cref="ArgumentException">polygon is empty.</exception>
        public static Point GetGoodInnerPoint(IList<Point> polygon, IList<IList<Point>> holes)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            if (polygon.Count == 0) {
                throw new ArgumentException("polygon must not be empty", nameof(polygon));
            }
            var search = new PolygonSearchGoodInnerPoint(polygon, holes);
            return search.CalculateGoodInnerPoint();
        }

        /// <summary>Returns a concave, compressed version of the polygon.</summary>
        /// <param name="points">The points describing the polygon or arbitrary line.</param>
        /// <returns>Compressed polygon.</returns>
        /// <exception cref="ArgumentNullException">points is null.</exception>
        public static IList<Point> GetCompressed(IEnumerable<Point> points)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            var compressed = points.ToList();
            Compress(compressed);
            return compressed;
        }

        /// <summary>Creates a box with a given center, width, height and clockwise flag.</summary>
        /// <exception cref="ArgumentException">width is less than epsilon value.</exception>
        /// <exception cref="ArgumentException">height is less than epsilon value.</exception>
        public static List<Point> CreateBox(in Point center, double width, double height, bool clockwise)
        {
            // Width and height must exceed the space epsilon; a degenerate box is rejected rather
            // than returned.
            if (width <= Epsilon.SpaceEpsilon) {
                throw new ArgumentException("width must be greater than epsilon", nameof(width));
            }
            if (height <= Epsilon.SpaceEpsilon) {
                throw new ArgumentException("height must be greater than epsilon", nameof(height));
            }
            var x = center.X;
            var y = center.Y;
            var halfWidth = 0.5 * width;
            var halfHeight = 0.5 * height;
            // Both windings start at the lower-left corner; only the order of the other three
            // corners differs.
            return clockwise
                       ? new List<Point> {
                           new Point(x - halfWidth, y - halfHeight),
                           new Point(x - halfWidth, y + halfHeight),
                           new Point(x + halfWidth, y + halfHeight),
                           new Point(x + halfWidth, y - halfHeight),
                       }
                       : new List<Point> {
                           new Point(x - halfWidth, y - halfHeight),
                           new Point(x + halfWidth, y - halfHeight),
                           new Point(x + halfWidth, y + halfHeight),
                           new Point(x - halfWidth, y + halfHeight),
                       };
        }

        /// <summary>Creates a regular polygon with a given center, number of sides, radius, alignment and clockwise flag.</summary>
        /// <exception cref="ArgumentException">radius is less than epsilon value.</exception>
        /// <exception cref="ArgumentException">numberSides is less than 3.</exception>
        public static List<Point> CreateRegularPolygon(in Point center, int numberSides, double radius, bool clockwise)
        {
            return CreateRegularPolygon(center, numberSides, radius, false, clockwise);
        }

        /// <summary>Creates a regular polygon with a given center, number of sides, radius, alignment and clockwise flag.</summary>
        /// <exception cref="ArgumentException">radius is less than epsilon value.</exception>
        /// <exception cref="ArgumentException">numberSides is less than 3.</exception>
        public static List<Point> CreateRegularPolygon(
            in Point center, int numberSides, double radius, bool alignBottom, bool clockwise)
        {
            if (radius <= Epsilon.SpaceEpsilon) {
                throw new ArgumentException("radius must be greater than epsilon", nameof(radius));
            }
            if (numberSides < 3) {
                throw new ArgumentException("number sides must be greater than 2", nameof(numberSides));
            }
            // A negative step walks the vertices clockwise. For 4 sides the step is pi/2, giving
            // points at 0, 90, 180 and 270 degrees when not bottom-aligned.
            var angularStep = 2.0 * Math.PI / numberSides;
            if (clockwise) {
                angularStep = -angularStep;
            }
            double angle;
            if (alignBottom) {
                // one edge of the polygon is parallel to the x-axis
                angle = Math.PI * (1.0 / numberSides - 0.5);
            }
            else {
                // one end point of the polygon is on the positive (right) x-axis
                angle = 0;
            }
            var x = center.X;
            var y = center.Y;
            // Capacity allows one extra point so a caller can close the polygon without a
            // reallocation, as CreateRing does.
            var result = new List<Point> {
                Capacity = numberSides + 1
            };
            for (var i = 0; i < numberSides; i++) {
                result.Add(new Point(x + radius * Math.Cos(angle), y + radius * Math.Sin(angle)));
                angle += angularStep;
            }
            return result;
        }

        /// <summary>Creates a ring with a given center, number of sides of the nested polygons, outer & inner radii,
        /// alignment and clockwise flag.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// difference of outerRadius and innerRadius is less than epsilon value.
        /// </exception>
        public static List<Point> CreateRing(
            in Point center, int numberSides, double outerRadius, double innerRadius, bool alignBottom, bool clockwise)
        {
            // The outer radius must exceed the inner radius by more than the component epsilon.
            // The inner radius itself is checked only by CreateRegularPolygon.
            if (outerRadius <= innerRadius + Epsilon.ComponentEpsilon) {
                throw new ArgumentException(
                    "difference of outer and inner radius must be greater than epsilon");
            }
            // make outer polygon
            var outer = PolygonTools.CreateRegularPolygon(center, numberSides, outerRadius, alignBottom, clockwise);
            // close polygon
            outer.Add(outer[0]);
            // make inner polygon
            var middle = PolygonTools.CreateRegularPolygon(center, numberSides, innerRadius, alignBottom, !clockwise);
            // close polygon
            middle.Add(middle[0]);
            // The result holds 2 * (numberSides + 1) points; for 4 sides that is 10.
            outer.AddRange(middle);
            return outer;
        }

        /// <summary>
        /// Creates a cross with given center, thickness, lengths and clockwise flag.
        /// The method does not do any end or corner optimization like chamfering or rounding.
        /// Length values can be omitted (0) in each direction to create T shapes or other special cross variants.
        /// </summary>
        /// <param name="center">The center of the cross.</param>
        /// <param name="thicknessX">Thickness in x-direction, regular (midline) is considered as midpoint.</param>
        /// <param name="thicknessY">Thickness in y-direction, regular (midline) is considered as midpoint.</param>
        /// <param name="leftLength">Distance from left corner to left end of cross.</param>
        /// <param name="rightLength">Distance from right corner to right end of cross.</param>
        /// <param name="topLength">Distance from upper corner to top end of cross.</param>
        /// <param name="bottomLength">Distance from lower corner to bottom end of cross.</param>
        /// <param name="clockwise">True creates the crossing clockwise, otherwise counter-clockwise.</param>
        /// <returns>The list of polygon points describing the cross.</returns>
        /// <exception cref="ArgumentException">Thickness is less than epsilon value.</exception>
        public static List<Point> CreateCross(
            Point center, double thicknessX, double thicknessY, double leftLength, double rightLength, double topLength,
            double bottomLength, bool clockwise)
        {
            // Thickness must exceed twice the space epsilon, so each half thickness stays above
            // the epsilon.
            if (thicknessX <= 2.0 * Epsilon.SpaceEpsilon) {
                throw new ArgumentException("thicknessX must be greater than epsilon", nameof(thicknessX));
            }
            if (thicknessY <= 2.0 * Epsilon.SpaceEpsilon) {
                throw new ArgumentException("thicknessY must be greater than epsilon", nameof(thicknessY));
            }
            // Left and right arms are required, while zero top or bottom lengths are allowed and
            // simply omit that arm.
            if (NumberExtensions.IsEpsilonEqual(leftLength, 0.0)) {
                throw new ArgumentException("left length must not be zero", nameof(leftLength));
            }
            if (NumberExtensions.IsEpsilonEqual(rightLength, 0.0)) {
                throw new ArgumentException("right length must not be zero", nameof(rightLength));
            }
            var result = new List<Point> {
                Capacity = 12
            };
            // central point
            var x = center.X;
            var y = center.Y;
            // half thickness values
            var halfThicknessX = 0.5 * thicknessX;
            var halfThicknessY = 0.5 * thicknessY;
            // clockwise (we always build counter-clockwise); clockwise = reverse result
            result.Add(new Point(x - leftLength, y - halfThicknessY));
            if (!NumberExtensions.IsEpsilonEqual(bottomLength, 0.0)) {
                result.Add(new Point(x - halfThicknessX, y - halfThicknessY));
                result.Add(new Point(x - halfThicknessX, y - bottomLength));
                result.Add(new Point(x + halfThicknessX, y - bottomLength));
                result.Add(new Point(x + halfThicknessX, y - halfThicknessY));
            }
            result.Add(new Point(x + rightLength, y - halfThicknessY));
            result.Add(new Point(x + rightLength, y + halfThicknessY));
            if (!NumberExtensions.IsEpsilonEqual(topLength, 0.0)) {
                result.Add(new Point(x + halfThicknessX, y + halfThicknessY));
                result.Add(new Point(x + halfThicknessX, y + topLength));
                result.Add(new Point(x - halfThicknessX, y + topLength));
                result.Add(new Point(x - halfThicknessX, y + halfThicknessY));
            }
            result.Add(new Point(x - leftLength, y + halfThicknessY));
            // Clockwise output is obtained by reversing the counter-clockwise list.
            if (clockwise) {
                result.Reverse();
            }
            return result;
        }

        /// <summary>Cuts the polygon using the given straight, ignoring the original polygon orientation.</summary>
        /// <param name="points"> The support points.</param>
        /// <param name="straight">Straight.</param>
        /// <param name="keepLeftSide"><c>true</c> to keep left side; <c>false</c> to keep right side.</param>
        /// <returns>
        /// Collection containing the cut polygon or polygons if the original polygon was divided.
        /// </returns>
        public static IList<IList<Point>> Cut(IList<Point> points, Straight straight, bool keepLeftSide)
        {
            return Cut(points, straight, keepLeftSide, false);
        }

        /// <summary>Cuts the polygon using the given straight.</summary>
        /// <param name="points"> The support points.</param>
        /// <param name="straight">Straight.</param>
        /// <param name="keepLeftSide"><c>true</c> to keep left side; <c>false</c> to keep right side.</param>
        /// <param name="keepOrientation">
        /// <c>true</c> to try to keep the orientation of the original polygon; <c>false</c> to ignore the original
        /// polygon orientation.
        /// </param>
        /// <returns>
        /// Collection containing the cut polygon or polygons if the original polygon was divided.
        /// </returns>
        /// <exception cref="ArgumentNullException">points is null.</exception>
        /// <exception cref="ArgumentException">point list empty.</exception>
        /// <exception cref="ArgumentNullException">straight is null.</exception>
        public static IList<IList<Point>> Cut(
            IList<Point> points, Straight straight, bool keepLeftSide, bool keepOrientation)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            if (points.Count == 0) {
                throw new ArgumentException("points list must not be empty", nameof(points));
            }
            if (straight == null) {
                throw new ArgumentNullException(nameof(straight), "straight must not be null");
            }
            // The side test uses a negative space epsilon as tolerance. True means the whole
            // polygon is already on the kept side and is returned as the single result; false
            // means nothing is kept and null is returned.
            var testPair = TestPolygonSide(points, straight, keepLeftSide, -Epsilon.SpaceEpsilon);
            if (testPair == true) {
                var keepAll = new List<IList<Point>>();
                keepAll.Add(points);
                return keepAll;
            }
            // Fewer than 3 points cannot be cut into a polygon, so null is returned whenever the
            // side test was inconclusive.
            if (testPair == false || points.Count < 3) {
                return null;
            }
            var polygonSet = GpcPolygonSet.CreatePolygon(points);
            if (polygonSet == null) {
                return null;
            }
            var polygon = polygonSet;
            var cut = GpcPolygonSet.CreateCut(polygon, straight.Point,
                                              keepLeftSide ? straight.Direction : -straight.Direction);
            if (cut == null) {
                return null;
            }
            var result = new List<IList<Point>>();
            cut.GetPolygons((bool isHole, IList<Point> p) => result.Add(p));
            // Without keepOrientation, or with no pieces, the pieces come back in whatever winding
            // the cut produced.
            if (!keepOrientation || result.Count <= 0) {
                return result;
            }
            // Each piece is reversed when its winding differs from the original, so all pieces
            // share the input orientation.
            var originalClockwise = IsClockwise(points);
            return result.Select(
                              p => {
                                  if (IsClockwise(p) != originalClockwise) {
                                      return (IList<Point>)CollectionTools.CreateReversed(p);
                                  }
                                  return p;
                              })
                         .ToList();
        }

        /// <summary>Returns the shortest distance between the given straight and a polygon in 3D.</summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="straight">The straight.</param>
        /// <returns>The distance.</returns>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        /// <exception cref="ArgumentException">polygon is empty.</exception>
        /// <exception cref="ArgumentNullException">straight is null.</exception>
        public static D3PointDistancePair DistanceStraightToPolygonFace(IList<D3Point> polygon, D3Straight straight)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            if (straight == null) {
                throw new ArgumentNullException(nameof(straight), "straight must not be null");
            }
            if (polygon.Count == 0) {
                throw new ArgumentException("polygon count must be greater than zero", nameof(polygon));
            }
            // For at least 3 points the line is intersected with the polygon plane in 2D; a hit
            // inside the polygon gives distance 0 at that hit point, otherwise the nearest point
            // on the boundary to the hit is used.
            if (polygon.Count >= 3) {
                var trans = GetTransformationFrom2D(polygon);
                if (trans != null) {
                    var inverseTrans = trans.Inverse;
                    var points = CollectionTools.ToPointList(polygon, inverseTrans);
                    var intersection = Intersections3D.IntersectionPlaneXY(straight.Transform(inverseTrans), 0.0);
                    // No intersection with the plane, or no transformation, falls back to the
                    // distance to the boundary edges.
                    if (intersection != null) {
                        var point2D = intersection.Value.ToPoint();
                        // The point-in-polygon test used here is the fast variant, so hits near
                        // the border may be decided either way before falling to the nearest-edge
                        // result.
                        if (TestPointInPolygonInstable(points, point2D)) {
                            var point3D = trans.Transform(
                                new D3Point(point2D));
                            return new D3PointDistancePair(point3D, 0.0);
                        }
                        var pair = PolylineTools.NearestPoint(points, point2D, true);
                        var point3DNearest = trans.Transform(
                            new D3Point(pair.Item1));
                        return new D3PointDistancePair(point3DNearest, pair.Item2);
                    }
                }
            }
            return DistanceStraightToPolygonBorder(polygon, straight);
        }

        /// <summary>Returns the shortest distance between the given straight and a polygon in 3D.</summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="straight">The straight.</param>
        /// <returns>The distance.</returns>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        /// <exception cref="ArgumentException">polygon is empty.</exception>
        /// <exception cref="ArgumentNullException">straight is null.</exception>
        public static D3PointDistancePair DistanceStraightToPolygonBorder(IList<D3Point> polygon, D3Straight straight)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            if (straight == null) {
                throw new ArgumentNullException(nameof(straight), "straight must not be null");
            }
            if (polygon.Count == 0) {
                throw new ArgumentException("polygon count must be greater than zero", nameof(polygon));
            }
            // One point: the distance to its projection onto the line; the returned point is the
            // polygon point itself.
            if (polygon.Count == 1) {
                var point = polygon[0];
                var projectionPoint = straight.ProjectionPoint(point);
                return new D3PointDistancePair(point, point.Distance(projectionPoint));
            }
            if (polygon.Count == 2) {
                var point1 = polygon[0];
                var point2 = polygon[1];
                var line = new D3Line(point1, point2);
                var pair = D3CurveTools.StraightToLineShortestConnection(straight, line);
                return new D3PointDistancePair(pair.EndPoint, pair.Length);
            }
            // Every edge including the closing one is tested, keeping the closest connection end
            // point. The loop stops early once the distance drops below the numeric epsilon
            // because no edge can be closer.
            var distance = Double.MaxValue;
            var nearestPoint = polygon[0];
            for (var i = 0; i < polygon.Count; i++) {
                var point1 = polygon[i];
                var point2 = polygon[(i + 1) % polygon.Count];
                var line = new D3Line(point1, point2);
                var pair = D3CurveTools.StraightToLineShortestConnection(straight, line);
                var d = pair.Length;
                if (d < distance) {
                    distance = d;
                    nearestPoint = pair.EndPoint;
                }
                if (distance < Epsilon.NumericEpsilon) {
                    break;
                }
            }
            return new D3PointDistancePair(nearestPoint, distance);
        }

        /// <summary>Returns whether the orientation of the polygon list is clockwise.</summary>
        /// <param name="polygon">The polygon.</param>
        /// <returns><c> true</c> if clockwise; <c>false</c> otherwise.</returns>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        /// <remarks>The result is <c>true</c> if the polygon is degenerated, e.g. consists of 1 or 2 points.</remarks>
        public static bool IsClockwise(IList<Point> polygon)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            // Degenerate polygons with fewer than 3 distinct points report clockwise, as the
            // remarks state.
            var validPolygon = QuickValidatedPolygon.CreateValidPolygon(polygon);
            if (!validPolygon.IsValid) {
                return true;
            }
            return InternalIsClockwise(validPolygon);
        }

        /// <summary>Returns the containment state of a point relatively to a polygon.</summary>
        /// <param name="polygon">The polygon points.</param>
        /// <param name="point">The point.</param>
        /// <returns>The containment.</returns>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        public static ContainState TestPointInPolygon(this IList<Point> polygon, in Point point)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            // The bounding-box check comes first; points on an edge count as Inside, and only
            // points off every edge can be StrongInside.
            var onEdge = PolylineTools.PointIsOnEdge(polygon, point, true);
            if (onEdge == OnEdgeState.OutsideBox) {
                return ContainState.Outside;
            }
            if (onEdge == OnEdgeState.OnEdge) {
                return ContainState.Inside;
            }
            return TestPointInPolygonInstable(polygon, point) ? ContainState.StrongInside : ContainState.Outside;
        }

        /// <summary>Returns the containment state of polyline in a polygon.</summary>
        /// <param name="polyline">The polyline.</param>
        /// <param name="refPolygon">The polygon points.</param>
        /// <returns>The containment.</returns>
        /// <exception cref="ArgumentNullException">refPolygon is null or polyline is null.</exception>
        public static ContainState TestPolylineInPolygon(IList<Point> refPolygon, IList<Point> polyline)
        {
            if (refPolygon == null) {
                throw new ArgumentNullException(nameof(refPolygon), "polygon must not be null");
            }
            if (polyline == null) {
                throw new ArgumentNullException(nameof(polyline), "polyline must not be null");
            }
            return TestPolylineInPolygon(refPolygon, polyline, false);
        }

        /// <summary>Returns the containment state of polygon in a polygon.</summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="refPolygon">The polygon.</param>
        /// <returns>The containment.</returns>
        /// <exception cref="ArgumentNullException">refPolygon is null or polygon is null.</exception>
        public static ContainState TestPolygonInPolygon(IList<Point> refPolygon, IList<Point> polygon)
        {
            if (refPolygon == null) {
                throw new ArgumentNullException(nameof(refPolygon), "refPolygon must not be null");
            }
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            // When no point of the polygon lies inside the reference, the reference may still lie
            // inside the polygon; checking its first point then reports Inside instead of Outside.
            // The reference polygon must therefore not be empty.
            var containState = TestPolylineInPolygon(refPolygon, polygon, true);
            return containState == ContainState.Outside && TestPointInPolygonInstable(polygon, refPolygon[0])
                       ? ContainState.Inside
                       : containState;
        }

        /// <summary>Returns the containment state of a box in a polygon.</summary>
        /// <param name="box">The box.</param>
        /// <param name="polygon">The polygon points.</param>
        /// <returns>The containment.</returns>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        public static ContainState TestBoxInPolygon(IList<Point> polygon, in Box box)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            // An invalid box counts as outside every polygon.
            if (!box.IsValid) {
                return ContainState.Outside;
            }
            // The box is turned into a polygon using an angle step of pi/24, that is 7.5 degrees,
            // and tested as a polygon.
            var polyline = box.Vectorize(Math.PI / 24.0);
            return TestPolygonInPolygon(polygon, polyline);
        }

        /// <summary>Returns the area of a triangle given in 3 points.</summary>
        /// <param name="point1">Point 1.</param>
        /// <param name="point2">Point 2.</param>
        /// <param name="point3">Point 3.</param>
        /// <returns>Area.</returns>
        public static double TriangleArea(in Point point1, in Point point2, in Point point3)
        {
            // Half the absolute cross product, so the result does not depend on the point order.
            // For (0,0),(2,0),(0,2) this gives 0.5 * |0 + 2 * (0 - 2) + 0| = 2.
            return 0.5 * Math.Abs(point1.X * (point3.Y - point2.Y) + point2.X * (point1.Y - point3.Y) +
                                  point3.X * (point2.Y - point1.Y));
        }

        /// <summary>Returns the area of a triangle given in a list of 3 points.</summary>
        /// <param name="points">List of triangle support points; must contain 3 points to form a triangle.</param>
        /// <returns>Area of triangle; 0.0 if less then 3 points are provided.</returns>
        /// <exception cref="ArgumentNullException">points is null.</exception>
        public static double TriangleArea(IList<Point> points)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            if (points.Count < 3) {
                return 0.0;
            }
            return 0.5 * Math.Abs(points[0].X * (points[2].Y - points[1].Y) + points[1].X * (points[0].Y - points[2].Y)
                                  + points[2].X * (points[1].Y - points[0].Y));
        }

        /// <summary>Returns the area of a triangle given in 3 points.</summary>
        /// <param name="point1">Point 1.</param>
        /// <param name="point2">Point 2.</param>
        /// <param name="point3">Point 3.</param>
        /// <returns>Area.</returns>
        public static double TriangleArea(in D3Point point1, in D3Point point2, in D3Point point3)
        {
            // Heron's formula from side lengths, because the points need not lie in a coordinate
            // plane. Rounding can make the product slightly negative for collinear points, so it
            // is clamped at zero.
            var a = point1.Distance(point2);
            var b = point2.Distance(point3);
            var c = point3.Distance(point1);
            var s = (a + b + c) / 2.0;
            return Math.Sqrt(Math.Max(0.0, s * (s - a) * (s - b) * (s - c)));
        }

        /// <summary>Returns the area of a triangle strip.</summary>
        /// <param name="strip">List of triangle strip points; must contain at least 3 points to form 1 triangle.</param>
        /// <returns>Area of triangle strip; 0.0 if less then 3 points are provided.</returns>
        /// <exception cref="ArgumentNullException">strip is null.</exception>
        public static double TriangleStripArea(IList<Point> strip)
        {
            if (strip == null) {
                throw new ArgumentNullException(nameof(strip), "strip must not be null");
            }
            var area = 0.0;
            // Each consecutive triple forms one triangle, so n points give n - 2 triangles; fewer
            // than 3 points give 0.
            for (var i = 2; i < strip.Count; i++) {
                area += TriangleArea(strip[i - 2], strip[i - 1], strip[i]);
            }
            return area;
        }

        /// <summary>Returns the area of a triangle fan.</summary>
        /// <param name="fan">List of triangle fan points; must contain at least 3 points to form 1 triangle.</param>
        /// <returns>Area of triangle fan; 0.0 if less then 3 points are provided.</returns>
        /// <exception cref="ArgumentNullException">fan is null.</exception>
        public static double TriangleFanArea(IList<Point> fan)
        {
            if (fan == null) {
                throw new ArgumentNullException(nameof(fan), "fan must not be null");
            }
            var area = 0.0;
            // Every triangle shares the first point; fewer than 3 points give 0.
            for (var i = 2; i < fan.Count; i++) {
                area += TriangleArea(fan[0], fan[i - 1], fan[i]);
            }
            return area;
        }

        /// <summary>Calculates the area of a closed polygon.</summary>
        /// <param name="points">The points defining the polygon.</param>
        /// <returns>The area; always positive.</returns>
        /// <exception cref="ArgumentNullException">points is null.</exception>
        /// <remarks>The result is zero, if there are less than 3 successive points in the given list.</remarks>
        public static double PolygonArea(IList<Point> points)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            var n = points.Count;
            var result = 0.0;
            // Shoelace form using the previous point j and next point k with wrap-around, so no
            // closing point is needed. For the unit square the sum is -2 or 2 depending on
            // winding, and the absolute half gives 1.
            for (var i = 0; i < n; i++) {
                var j = (i == 0) ? n - 1 : i - 1;
                var k = (i == n - 1) ? 0 : i + 1;
                result += points[i].X * (points[j].Y - points[k].Y);
            }
            return Math.Abs(result / 2.0);
        }

        /// <summary>Returns the area of a 3D polygon.</summary>
        /// <exception cref="ArgumentNullException">polygon is null.</exception>
        public static double PolygonArea(IList<D3Point> polygon)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            if (polygon.Count < 3) {
                return 0.0;
            }
            // The polygon is mapped into its own plane and measured in 2D; with no valid
            // transformation or inverse the area is 0.
            var trans = GetTransformationFrom2D(polygon);
            if (trans == null) {
                return 0.0;
            }
            var inverseTrans = trans.Inverse;
            if (inverseTrans == null) {
                return 0.0;
            }
            var points = new List<Point> {
                Capacity = polygon.Count
            };
            foreach (var point in polygon) {
                points.Add(inverseTrans.Transform(point).ToPoint());
            }
            return PolygonArea(points);
        }

        /// <summary>Removes redundant successive points of a polygon within <see cref="Epsilon.SpaceEpsilon"/>.</summary>
        /// <param name="points">The points of the polygon.</param>
        public static void PolygonRemoveEqualPoints(IList<Point> points) => PolygonRemoveEqualPoints(points, Epsilon.SpaceEpsilon);

        /// <summary>Removes redundant successive points of a polygon within <see cref="Epsilon.SpaceEpsilon"/>.</summary>
        /// <param name="points">The points of the polygon.</param>
        public static void PolygonRemoveEqualPoints(IList<D3Point> points) => PolygonRemoveEqualPoints(points, Epsilon.SpaceEpsilon);

        /// <summary>Returns a copy of the polygon without redundant successive points.</summary>
        /// <param name="points">The points of the polygon.</param>
        public static List<Point> PolygonClearEqualPoints(IList<Point> points)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            var result = CollectionTools.CreateCopy(points);
            PolygonRemoveEqualPoints(result);
            return result;
        }

        /// <summary>Returns a copy of the polygon without redundant successive points.</summary>
        /// <param name="points">The points of the polygon.</param>
        public static List<D3Point> PolygonClearEqualPoints(IList<D3Point> points)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            var result = CollectionTools.CreateCopy(points);
            PolygonRemoveEqualPoints(result);
            return result;
        }

        /// <summary>Returns whether the polygon has equal successive points, the closing edge included.</summary>
        /// <param name="points">The points of the polygon.</param>
        public static bool PolygonHasEqualPoints(IList<Point> points)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            for (var i = 0; i < points.Count; i++) {
                if (points.Count > 1 && points[i].Distance(points[(i + 1) % points.Count]) < Epsilon.SpaceEpsilon) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes equal successive points and the middle points of collinear successive edges of a
        /// polygon, the closing edge included.
        /// </summary>
        /// <param name="points">The points of the polygon.</param>
        public static void Compress(List<Point> points)
        {
            if (points == null) {
                throw new ArgumentNullException(nameof(points), "points must not be null");
            }
            PolygonRemoveEqualPoints(points);
            var removed = true;
            while (removed && points.Count > 3) {
                removed = false;
                for (var i = 0; i < points.Count && points.Count > 3; i++) {
                    var previous = points[(i + points.Count - 1) % points.Count];
                    var next = points[(i + 1) % points.Count];
                    if (Line.Distance(previous, next, points[i]) < Epsilon.SpaceEpsilon) {
                        points.RemoveAt(i);
                        removed = true;
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Fast point-in-polygon test by ray crossing (even-odd rule). Points on an edge may be
        /// reported either way.
        /// </summary>
        public static bool TestPointInPolygonInstable(IList<Point> polygon, in Point point)
        {
            if (polygon == null) {
                throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
            }
            var inside = false;
            for (int i = 0, j = polygon.Count - 1; i < polygon.Count; j = i++) {
                var pi = polygon[i];
                var pj = polygon[j];
                if ((pi.Y > point.Y) != (pj.Y > point.Y)
                    && point.X < (pj.X - pi.X) * (point.Y - pi.Y) / (pj.Y - pi.Y) + pi.X) {
                    inside = !inside;
                }
            }
            return inside;
        }

        /// <summary>
        /// Tests on which side of the straight the polygon lies. True if all points lie on the given
        /// side, false if all lie on the other side, null if the straight crosses the polygon. A point
        /// counts as on a side if its signed distance is greater than epsilon.
        /// </summary>
        public static bool? TestPolygonSide(IList<Point> points, Straight straight, bool leftSide, double epsilon)
        {
            bool onSide = true, onOtherSide = true;
            foreach (var point in points) {
                var distance = straight.Direction.CrossProduct(point - straight.Point);
                if (!leftSide) {
                    distance = -distance;
                }
                onSide &= distance > epsilon;
                onOtherSide &= distance < -epsilon;
            }
            if (onSide) {
                return true;
            }
            if (onOtherSide) {
                return false;
            }
            return null;
        }

        /// <summary>
        /// Cuts a convex polygon by a straight and keeps the part on the given side. Returns null if
        /// nothing is left.
        /// </summary>
        public static IList<Point> CutConvex(IList<Point> polygon, Straight straight, bool keepLeftSide)
        {
            var result = new List<Point>();
            for (var i = 0; i < polygon.Count; i++) {
                var current = polygon[i];
                var next = polygon[(i + 1) % polygon.Count];
                var d1 = straight.Direction.CrossProduct(current - straight.Point);
                var d2 = straight.Direction.CrossProduct(next - straight.Point);
                if (!keepLeftSide) {
                    d1 = -d1;
                    d2 = -d2;
                }
                if (d1 >= -Epsilon.SpaceEpsilon) {
                    result.Add(current);
                }
                if ((d1 > Epsilon.SpaceEpsilon && d2 < -Epsilon.SpaceEpsilon) || (d1 < -Epsilon.SpaceEpsilon && d2 > Epsilon.SpaceEpsilon)) {
                    result.Add(current + (next - current) * (d1 / (d1 - d2)));
                }
            }
            PolygonRemoveEqualPoints(result);
            return result.Count < 3 ? null : result;
        }

        /// <summary>
        /// Tests the containment of a polyline (or of a polygon, with its closing edge) in a polygon:
        /// Outside if any point is outside or an edge crosses the boundary, StrongInside if all points are
        /// strongly inside, otherwise Inside.
        /// </summary>
        public static ContainState TestPolylineInPolygon(IList<Point> refPolygon, IList<Point> polyline, bool asPolygon)
        {
            var result = ContainState.StrongInside;
            foreach (var point in polyline) {
                var state = TestPointInPolygon(refPolygon, point);
                if (state == ContainState.Outside) {
                    return ContainState.Outside;
                }
                if (state == ContainState.Inside) {
                    result = ContainState.Inside;
                }
            }
            var count = asPolygon ? polyline.Count : polyline.Count - 1;
            for (var i = 0; i < count; i++) {
                var midpoint = Point.Midpoint(polyline[i], polyline[(i + 1) % polyline.Count]);
                var state = TestPointInPolygon(refPolygon, midpoint);
                if (state == ContainState.Outside) {
                    return ContainState.Outside;
                }
                if (state == ContainState.Inside) {
                    result = ContainState.Inside;
                }
            }
            return result;
        }

        private static bool InternalIsClockwise(QuickValidatedPolygon polygon)
        {
            // The shoelace sum is negative for a clockwise polygon.
            var points = polygon.Points;
            var sum = 0.0;
            for (var i = 0; i < points.Count; i++) {
                var p = points[i];
                var q = points[(i + 1) % points.Count];
                sum += p.X * q.Y - q.X * p.Y;
            }
            return sum < 0.0;
        }

        /// <summary>
        /// Builds a coordinate system in the plane of the polygon: origin at the first point, X along the
        /// first edge longer than epsilon, Z the normal of the first following point out of that line by
        /// more than epsilon. Null if no such points exist.
        /// </summary>
        private static D3Trans GetTransformationFrom2D(IList<D3Point> points, double epsilon)
        {
            var origin = points[0];
            for (var i = 1; i < points.Count; i++) {
                var vectorX = points[i] - origin;
                if (vectorX.Length <= epsilon) {
                    continue;
                }
                for (var j = i + 1; j < points.Count; j++) {
                    var vectorY = points[j] - origin;
                    if (vectorX.Normalized.CrossProduct(vectorY).Length > epsilon) {
                        return new D3Trans(origin, vectorX, vectorY);
                    }
                }
                return null;
            }
            return null;
        }

        /// <summary>Creates the vertices of a triangle in the requested orientation; null for collinear points.</summary>
        public static List<Point> CreateTriangle(in Point point1, in Point point2, in Point point3, bool clockwise)
        {
            var cross = (point2 - point1).CrossProduct(point3 - point1);
            if (Math.Abs(cross) < Epsilon.NumericEpsilon) {
                return null;
            }
            return (cross < 0.0) == clockwise
                       ? new List<Point> { point1, point2, point3 }
                       : new List<Point> { point1, point3, point2 };
        }

        /// <summary>
        /// Creates the vertices of a rectangle at nullPoint, width along axis and height along its left
        /// orthogonal (both may be negative), in the requested orientation. Null if degenerate.
        /// </summary>
        public static List<Point> CreateRectangle(in Point nullPoint, in Vector axis, double width, double height, bool clockwise)
        {
            if (axis.IsNull || Math.Abs(width) <= Epsilon.SpaceEpsilon || Math.Abs(height) <= Epsilon.SpaceEpsilon) {
                return null;
            }
            var x = axis.Normalized * width;
            var y = axis.Normalized.OrthogonalOnTheLeft * height;
            var result = new List<Point> { nullPoint, nullPoint + x, nullPoint + x + y, nullPoint + y };
            if (IsClockwise(result) != clockwise) {
                result.Reverse();
            }
            return result;
        }

        /// <summary>
        /// Creates the vertices of a rectangle like <see cref="CreateRectangle"/> whose corners are cut by
        /// chamfers of the given length along each edge. Null if degenerate or the chamfers do not fit.
        /// </summary>
        public static List<Point> CreateChamferedRectangle(in Point nullPoint, in Vector axis, double width, double height, double length, bool clockwise)
        {
            if (axis.IsNull || Math.Abs(width) <= Epsilon.SpaceEpsilon || Math.Abs(height) <= Epsilon.SpaceEpsilon
                || 2.0 * length > Math.Min(Math.Abs(width), Math.Abs(height)) + Epsilon.SpaceEpsilon) {
                return null;
            }
            var ux = axis.Normalized * Math.Sign(width);
            var uy = axis.Normalized.OrthogonalOnTheLeft * Math.Sign(height);
            var x = ux * Math.Abs(width);
            var y = uy * Math.Abs(height);
            var corners = new[] { nullPoint, nullPoint + x, nullPoint + x + y, nullPoint + y };
            var along = new[] { ux, uy, -ux, -uy };
            var result = new List<Point> { Capacity = 8 };
            for (var i = 0; i < 4; i++) {
                // Each corner becomes two points: one back along the incoming edge, one along the outgoing edge.
                result.Add(corners[i] - along[(i + 3) % 4] * length);
                result.Add(corners[i] + along[i] * length);
            }
            PolygonRemoveEqualPoints(result);
            if (IsClockwise(result) != clockwise) {
                result.Reverse();
            }
            return result;
        }

        /// <summary>
        /// Creates the vertices of a star: numberSides outer vertices at outerRadius alternating with
        /// inner vertices at innerRadius, the first outer vertex on the positive X axis.
        /// </summary>
        public static List<Point> CreateAsterisk(in Point center, int numberSides, double outerRadius, double innerRadius, bool clockwise)
        {
            if (numberSides < 3 || outerRadius <= Epsilon.SpaceEpsilon || innerRadius <= Epsilon.SpaceEpsilon) {
                return null;
            }
            var step = Math.PI / numberSides * (clockwise ? -1.0 : 1.0);
            var result = new List<Point> { Capacity = 2 * numberSides };
            for (var i = 0; i < 2 * numberSides; i++) {
                var radius = (i % 2 == 0) ? outerRadius : innerRadius;
                result.Add(center + Vector.FromAngle(i * step) * radius);
            }
            return result;
        }
    }
}
