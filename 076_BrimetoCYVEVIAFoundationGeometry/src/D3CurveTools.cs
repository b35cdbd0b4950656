using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {

	/// <summary>
	/// Contains extension methods for the objects <see cref="ID3Curve"/>, <see cref="ID3CurveBounded"/> and <see cref="ID3CurvePath"/>
	/// </summary>
	public static partial class D3CurveTools {

		// MARK: Extension methods

		/// <summary>
		/// Converts this line to a <see cref="D3Straight"/> without limits
		/// </summary>
		/// <param name="line">The line</param>
		/// <returns>The <see cref="D3Straight"/> or <c>Null</c> on error</returns>
		/// <exception cref="ArgumentNullException">If the line is null</exception>
		public static D3Straight ToD3Straight(this D3Line line) {
			// A null line is rejected with an exception, but a degenerate line with a zero vector
			// yields null because it has no direction.
			if (line == null) {
				throw new ArgumentNullException(nameof(line), "line must not be null");
			}
			// A zero-length line has no direction, so no straight can be built from it.
			if (line.Vector.IsNull) {
				return null;
			}
			return D3Straight.CreateStraight(line.BeginPoint, line.Vector);
		}

		/// <summary>
		/// Converts this 2D to a 3D <see cref="D3Straight"/> without limits
		/// </summary>
		/// <param name="line">The straight</param>
		/// <param name="height">The height of the 2D straight</param>
		/// <returns>The <see cref="D3Straight"/> or <c>Null</c> on error</returns>
		/// <exception cref="ArgumentNullException">If the line is null</exception>
		public static D3Straight ToD3Straight(this Line line, double height) {
			if (line == null) {
				throw new ArgumentNullException(nameof(line), "line must not be null");
			}
			// The 2D direction is lifted with no z component, so the resulting straight is always
			// horizontal at the given height.
			var direction = new D3Vector(line.Vector);
			if (direction.IsNull) {
				return null;
			}
			return D3Straight.CreateStraight(new D3Point(line.BeginPoint, height), direction);
		}

		/// <summary>
		/// Converts this straight to a 2D straight by ignoring z values
		/// </summary>
		/// <param name="straight">The straight</param>
		/// <returns>The <see cref="Straight"/> or <c>Null</c> on error</returns>
		/// <exception cref="ArgumentNullException">If the straight is null</exception>
		public static Straight ToStraight(this D3Straight straight) {
			if (straight == null) {
				throw new ArgumentNullException(nameof(straight), "straight must not be null");
			}
			// Dropping z can collapse a vertical direction to a zero vector; the result then
			// depends on how Straight.CreateStraight treats a null direction.
			return Straight.CreateStraight(straight.Point.ToPoint(), straight.Direction.ToVector());
		}

		/// <summary>
		/// Calculates the axes intersection point from this arc.
		/// </summary>
		/// <remarks>
		/// The intersection point of the axes-extension do not have 
		/// exactly the same distance to the bordering arc points (in some cases)
		///</remarks>
		/// <param name="arc">The arc</param>
		/// <returns>The (3D) intersection point</returns>
		/// <exception cref="ArgumentNullException">If the arc is null</exception>
		public static D3Point? AxesIntersection(this D3Arc arc) {
			if (arc == null) {
				throw new ArgumentNullException(nameof(arc), "arc must not be null");
			}
			// Each end is extended along its tangent. For a circle arc both tangent lines meet at
			// a point equidistant from the ends; for an elliptic arc they generally do not, which
			// is what the remark above means.
			var straight1 = D3Straight.CreateStraight(arc.BeginPoint, arc.TangentBegin);
			var straight2 = D3Straight.CreateStraight(arc.EndPoint, arc.TangentEnd);
			if (straight1 == null || straight2 == null) {
				return null;
			}
			// The tangent straights may be skew in space, so the midpoint of their shortest
			// connection stands in for the intersection point.
			var pair = StraightShortestConnection(straight1, straight2);
			// A false flag from the connection means no usable connection, for example parallel
			// tangents on a half circle, and then there is no intersection point.
			if (!pair.Item2) {
				return null;
			}
			return pair.Item1.Midpoint;
		}

		/// <summary>
		/// Converts this D3 curve to a <see cref="IVectorizeable"/>
		/// </summary>
		/// <param name="curve">The curve</param>
		/// <returns>The 2D <see cref="IVectorizeable"/></returns>
		/// <exception cref="ArgumentNullException">If the curve is null</exception>
		/// <exception cref="NotSupportedException">If the curve type is not supported</exception>
		public static IVectorizeable ToVectorizeable(this ID3CurveBounded curve) {
			if (curve == null) {
				throw new ArgumentNullException(nameof(curve), "curve must not be null");
			}
			if (curve is D3Line d3Line) {
				return new Line(d3Line.BeginPoint.ToPoint(), d3Line.EndPoint.ToPoint());
			}
			if (curve is D3Arc d3Arc) {
				// An arc can map to an Arc, an EllipticArc or a Polyline in 2D, depending on how
				// its plane is tilted.
				return d3Arc.ConvertTo2D();
			}
			if (curve is D3Spline d3Spline) {
				return d3Spline.ToSpline();
			}
			if (curve is D3SplineCut d3SplineCut) {
				return d3SplineCut.ToSplineCut();
			}
			throw new NotSupportedException("curve type not supported");
		}

		/// <summary>
		/// Converts this D3 curve to a <see cref="ICurveBounded"/>
		/// </summary>
		/// <param name="curve">The curve</param>
		/// <returns>The 2D <see cref="ICurveBounded"/></returns>
		/// <exception cref="ArgumentNullException">If the curve is null</exception>
		/// <exception cref="NotSupportedException">If the curve type is not supported</exception>
		public static ICurveBounded ToCurveBounded(this ID3CurveBounded curve) {
			if (curve == null) {
				throw new ArgumentNullException(nameof(curve), "curve must not be null");
			}
			if (curve is D3Line d3Line) {
				return new Line(d3Line.BeginPoint.ToPoint(), d3Line.EndPoint.ToPoint());
			}
			if (curve is D3Arc d3Arc) {
				// The 2D conversion may return a polyline, which is not an ICurveBounded, so this
				// branch can yield null.
				return d3Arc.ConvertTo2D() as ICurveBounded;
			}
			if (curve is D3Spline d3Spline) {
				return d3Spline.ToSpline();
			}
			if (curve is D3SplineCut d3SplineCut) {
				return d3SplineCut.ToSplineCut();
			}
			throw new NotSupportedException("curve type not supported");
		}

		/// <summary>
		/// Converts this 2D curve to a 3D curve
		/// </summary>
		/// <param name="curve">The curve</param>
		/// <returns>The <see cref="ID3CurveBounded"/> representation or <c>null</c> on error</returns>
		/// <exception cref="ArgumentNullException">If the curve is null</exception>
		/// <exception cref="NotSupportedException">If the curve is not supported</exception>
		public static ID3CurveBounded CreateFrom2D(this ICurveBounded curve) {
			if (curve == null) {
				throw new ArgumentNullException(nameof(curve), "curve must not be null");
			}
			if (curve is Line line) {
				// The 2D points are lifted to 3D through the D3Point constructor, so the line
				// keeps no height of its own.
				return new D3Line(new D3Point(line.BeginPoint), new D3Point(line.EndPoint));
			}
			if (curve is Arc arc) {
				return D3Arc.CreateFromArc(arc);
			}
			if (curve is EllipticArc ellipticArc) {
				return D3Arc.CreateFromArc(ellipticArc);
			}
			if (curve is Spline spline) {
				return spline.ToD3Spline();
			}
			if (curve is SplineCut splineCut) {
				return splineCut.ToD3SplineCut();
			}
			throw new NotSupportedException("unknown curve type");
		}

		/// <summary>
		/// Calculates the 3D curve that interpolates the 2D vectorizeable
		/// </summary>
		/// <returns>The curve</returns>
		/// <remarks>
		/// If the vectorizeable is a bounded curve, this function calls the method <see cref="CreateFrom2D(ICurveBounded)"/>().
		/// Else the 2D vectorizeable is transformed into a polyline
		/// </remarks>
		/// <param name="vectorizeable">The 2D vectorizeable</param>
		/// <param name="angleStep">The angle step for horizontal vectorization</param>
		/// <returns>The 3D curve</returns>
		public static ID3Vectorizeable CreateFrom2D(this IVectorizeable vectorizeable, double angleStep) {
			return CreateFrom2D(vectorizeable, new CurveTolerance(angleStep));
		}

		/// <summary>
		/// Calculates the 3D curve that interpolates the 2d vectorizeable.F
		/// </summary>
		/// <returns>The curve</returns>
		/// <remarks>
		/// If the vectorizeable is a bounded curve, this function calls the method <see cref="CreateFrom2D(ICurveBounded)"/>().
		/// Else the 2D vectorizeable is transformed into a polyline
		/// </remarks>
		/// <param name="vectorizeable">The vectorizeable</param>
		/// <param name="tolerance">The tolerance for horizontal vectorization</param>
		/// <returns>The 3D curve</returns>
		/// <exception cref="ArgumentNullException">If the vectorizeable or the tolerance is null</exception>
		public static ID3Vectorizeable CreateFrom2D(this IVectorizeable vectorizeable, CurveTolerance tolerance) {
			if (vectorizeable == null) {
				throw new ArgumentNullException(nameof(vectorizeable), "vectorizeable must not be null");
			}
			if (tolerance == null) {
				throw new ArgumentNullException(nameof(tolerance), "tolerance must not be null");
			}
			// Bounded curves keep their exact shape; only other vectorizeables are sampled into a
			// polyline, and then the tolerance is not used.
			if (vectorizeable is ICurveBounded curveBounded) {
				return curveBounded.CreateFrom2D();
			}
			// The cast assumes Vectorize returns a list of 2D points; any other result type fails
			// here at run time.
			return D3Polyline.CreateFromPoints(CollectionTools.ToD3PointList((IList<Point>)vectorizeable.Vectorize(tolerance)));
		}

		/// <summary>
		/// Calculates the shortest distance between two 3D straights
		/// </summary>
		/// <param name="straight1">The first straight</param>
		/// <param name="straight2">The second straight</param>
		/// <returns>The distance</returns>
		/// <exception cref="ArgumentNullException">If the first or the second straight is null</exception>
		public static double Distance(this D3Straight straight1, D3Straight straight2) {
			if (straight1 == null) {
				throw new ArgumentNullException(nameof(straight1), "straight1 must not be null");
			}
			if (straight2 == null) {
				throw new ArgumentNullException(nameof(straight2), "straight2 must not be null");
			}
			// For parallel straights the connection is still used for its length, even if its
			// validity flag is false.
			return StraightShortestConnection(straight1, straight2).Item1.Length;
		}

		/// <summary>
		/// Calculates the distance of the 3D straight to a 3D line
		/// </summary>
		/// <param name="line">The line</param>
		/// <param name="straight">The straight</param>
		/// <returns>The distance</returns>
		/// <exception cref="ArgumentNullException">If the line or the straight is null</exception>
		public static double Distance(this D3Line line, D3Straight straight) {
			// The argument order is swapped so that one implementation handles both orders; null
			// checks happen in the called overload.
			return straight.Distance(line);
		}

		/// <summary>
		/// Calculates the shortest distance between the 3D straight and a 3D line
		/// </summary>
		/// <param name="straight">The straight</param>
		/// <param name="line">The line</param>
		/// <returns>The distance</returns>
		/// <exception cref="ArgumentNullException">If the line or the straight is null</exception>
		public static double Distance(this D3Straight straight, D3Line line) {
			if (straight == null) {
				throw new ArgumentNullException(nameof(straight), "straight must not be null");
			}
			if (line == null) {
				throw new ArgumentNullException(nameof(line), "line must not be null");
			}
			// A zero-length line behaves like a point, and no straight can be built through it.
			if (line.IsNull) {
				return straight.Distance(line.Midpoint);
			}
			D3Straight straight2 = D3Straight.CreateStraight(line.BeginPoint, line.EndPoint);
			var straightResult = StraightShortestConnection(straight, straight2);
			// The closest point of the infinite straight through the line is only valid if it
			// projects inside the line. Otherwise the minimum lies at one of the two end points,
			// because distance to a straight is convex along the segment.
			if (straightResult.Item2 && line.ProjectionPointIsOn(straightResult.Item1.EndPoint)) {
				return straightResult.Item1.Length;
			}
			return Math.Min(
				straight.Distance(line.BeginPoint),
				straight.Distance(line.EndPoint)
			);
		}

		/// <summary>
		/// Calculates the shortest distance between two 3D lines
		/// </summary>
		/// <param name="line1">The first line</param>
		/// <param name="line2">The second line</param>
		/// <returns>The distance</returns>
		/// <exception cref="ArgumentNullException">If the first or the second line is null</exception>
		public static double Distance(this D3Line line1, D3Line line2) {
			if (line1 == null) {
				throw new ArgumentNullException(nameof(line1), "line1 must not be null");
			}
			if (line2 == null) {
				throw new ArgumentNullException(nameof(line2), "line2 must not be null");
			}
			// Reference equality or operator equality shortcut; LinesShortestConnection rejects
			// identical lines, so this check must come before that call.
			if (line1 == line2) {
				return 0.0;
			}
			return LinesShortestConnection(line1, line2).Length;
		}

		/// <summary>
		/// Calculates the shortest distance of this straight to a polygon face
		/// </summary>
		/// <param name="straight">The straight</param>
		/// <param name="polygon">The polygon</param>
		/// <returns>The pair of nearest point and distance</returns>
		/// <exception cref="ArgumentNullException">If the straight or the polygon is null</exception>
		public static D3PointDistancePair DistanceToPolygonFace(this D3Straight straight, IList<D3Point> polygon) {
			if (straight == null) {
				throw new ArgumentNullException(nameof(straight), "straight must not be null");
			}
			if (polygon == null) {
				throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
			}
			return PolygonTools.DistanceStraightToPolygonFace(polygon, straight);
		}

		/// <summary>
		/// Calculates the shortest distance of this straight to the border of a polygon
		/// </summary>
		/// <param name="straight">The straight</param>
		/// <param name="polygon">The polygon</param>
		/// <returns>The pair of closest point and distance</returns>
		/// <exception cref="ArgumentNullException">If the straight or the polygon is null</exception>
		public static D3PointDistancePair DistanceToPolygonBorder(this D3Straight straight, IList<D3Point> polygon) {
			if (straight == null) {
				throw new ArgumentNullException(nameof(straight), "straight must not be null");
			}
			if (polygon == null) {
				throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
			}
			return PolygonTools.DistanceStraightToPolygonBorder(polygon, straight);
		}

		/// <summary>
		/// Calculates the shortest connection from line1 to line2 as line
		/// </summary>
		/// <param name="line1">The first line</param>
		/// <param name="line2">The second line</param>
		/// <returns>The vector connection from line1 to line2 as line</returns>
		/// <exception cref="ArgumentException">If line1 is equal to line2</exception>
		/// <exception cref="ArgumentNullException">If line1 or line2 is null</exception>
		public static D3Line LinesShortestConnection(this D3Line line1, D3Line line2) {
			if (line1 == null) {
				throw new ArgumentNullException(nameof(line1), "line1 must not be null");
			}
			if (line2 == null) {
				throw new ArgumentNullException(nameof(line2), "line2 must not be null");
			}
			// Identical lines have no single shortest connection, so the caller must handle this
			// case beforehand, as Distance does.
			if (line1 == line2) {
				throw new ArgumentException("lines must not be same");
			}
			// Zero-length lines cannot form straights, so they go straight to the end-point
			// comparison below.
			if (!line1.IsNull && !line2.IsNull) {
				var straight1 = D3Straight.CreateStraight(line1.BeginPoint, line1.EndPoint);
				var straight2 = D3Straight.CreateStraight(line2.BeginPoint, line2.EndPoint);
				var straightPair = StraightShortestConnection(straight1, straight2);
				if (straightPair.Item2) {
					//the shortest connection of the straights starts on line1
					if (line1.ProjectionPointIsOn(straightPair.Item1.BeginPoint)) {
						var ptA = straightPair.Item1.BeginPoint;
						var ptB = line2.NearestPoint(ptA);
						return new D3Line(ptA, ptB);
					}
					//the shortest connection of the straights is on line2 but not on line1
					if (line2.ProjectionPointIsOn(straightPair.Item1.EndPoint)) {
						var ptA = straightPair.Item1.EndPoint;
						var ptB = line1.NearestPoint(ptA);
						return new D3Line(ptB, ptA);
					}
				}
			}
			// Fallback when the feet of the straights lie outside both segments, or the lines are
			// parallel or degenerate. For non-intersecting segments the minimum then occurs at an
			// end point of one segment against the other, so four candidates cover every case.
			var point1 = line1.BeginPoint;
			var point2 = line1.EndPoint;
			var point3 = line2.BeginPoint;
			var point4 = line2.EndPoint;
			var point1on2 = line2.NearestPoint(point1);
			var point2on2 = line2.NearestPoint(point2);
			var point3on1 = line1.NearestPoint(point3);
			var point4on1 = line1.NearestPoint(point4);
			//calculate distances
			var ls = new Tuple<double, D3Point, D3Point>[] {
				new Tuple<double, D3Point, D3Point>(point1.Distance(point1on2), point1, point1on2),
				new Tuple<double, D3Point, D3Point>(point2.Distance(point2on2), point2, point2on2),
				new Tuple<double, D3Point, D3Point>(point3.Distance(point3on1), point3on1, point3),
				new Tuple<double, D3Point, D3Point>(point4.Distance(point4on1), point4on1, point4)
			};

			int index = 0;
			double distance = ls[0].Item1;
			for (int i = 1; i < ls.Length; i++) {
				// The strict comparison keeps the earliest candidate on ties, so line1's end
				// points win over line2's.
				if (ls[i].Item1 < distance) {
					distance = ls[i].Item1;
					index = i;
				}
			}
			return new D3Line(ls[index].Item2, ls[index].Item3);
		}

		/// <summary>
		/// Calculates the shortest connection from a given 3D straight to a 3D line as 3D line. The resulting 3D line starts with a point that is on this straight.
		/// </summary>
		/// <param name="straight">The straight</param>
		/// <param name="line">The line</param>
		/// <returns>The 3D line from this straight to the line</returns>
		/// <exception cref="ArgumentNullException">If the straight or the line is null</exception>
		public static D3Line StraightToLineShortestConnection(this D3Straight straight, D3Line line) {
			if (straight == null) {
				throw new ArgumentNullException(nameof(straight), "straight must not be null");
			}
			if (line == null) {
				throw new ArgumentNullException(nameof(line), "line must not be null");
			}
			// The result must start on the straight, so every branch builds the line from the
			// straight toward the line.
			D3Straight straight2 = ToD3Straight(line);
			// A zero-length line has no direction; its midpoint stands for the whole line.
			if (straight2 == null) {
				var ptC = line.Midpoint;
				var ptB = straight.ProjectionPoint(ptC);
				return new D3Line(ptB, ptC);
			}
			var pair = StraightShortestConnection(straight, straight2);
			// Parallel case: any point of the line gives the same distance, so the midpoint is
			// used.
			if (!pair.Item2) {
				var ptC = line.Midpoint;
				var ptB = straight.ProjectionPoint(ptC);
				return new D3Line(ptB, ptC);
			}
			var result = pair.Item1;
			// If the foot falls outside the segment, the nearer end point is used instead. Each
			// end is projected onto the straight so the result still starts on it.
			if (line.PointIsOnCurve(result.EndPoint)) {
				return result;
			}
			var ptBeginBSG = straight.ProjectionPoint(line.BeginPoint);
			var ptEndBSG = straight.ProjectionPoint(line.EndPoint);
			if (ptBeginBSG.Distance(line.BeginPoint) < ptEndBSG.Distance(line.EndPoint)) {
				return new D3Line(ptBeginBSG, line.BeginPoint);
			} else {
				return new D3Line(ptEndBSG, line.EndPoint);
			}
		}

		/// <summary>
		/// The shortest connection between two straights, from the first to the second, and whether it
		/// is unique. For parallel straights the flag is false and the connection runs from the first
		/// straight's point to its projection on the second, which still gives their distance.
		/// </summary>
		private static Pair<D3Line, bool> StraightShortestConnection(D3Straight straight1, D3Straight straight2) {
			D3Vector d1 = straight1.Direction;
			D3Vector d2 = straight2.Direction;
			D3Vector w = straight1.Point - straight2.Point;
			double b = d1.DotProduct(d2);
			double denominator = 1.0 - b * b;
			if (denominator < Epsilon.NumericEpsilon) {
				return new Pair<D3Line, bool>(new D3Line(straight1.Point, straight2.ProjectionPoint(straight1.Point)), false);
			}
			// Both directions are unit vectors, so the closest parameters follow from the 2x2 system of
			// the orthogonality conditions.
			double d = d1.DotProduct(w);
			double e = d2.DotProduct(w);
			double t1 = (b * e - d) / denominator;
			double t2 = (e - b * d) / denominator;
			return new Pair<D3Line, bool>(new D3Line(straight1.Point + d1 * t1, straight2.Point + d2 * t2), true);
		}
	}
}
