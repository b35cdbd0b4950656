using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Provides several methods for calculating intersections of geometric objects.
	/// </summary>
	public static partial class Intersections
	{
		#region extensions lines 

		/// <summary>
		/// Calculates the intersections of two curves, which may contain extensions.
		/// If both curves are ICurvePathBased they are handled like curve paths, if neither is, like bounded curves.
		/// </summary>
		/// <param name="curve1">The first curve, may be null.</param>
		/// <param name="curve2">The second curve, may be null.</param>
		/// <returns>The intersection points, or null if there was no intersection on the paths.</returns>
		/// <exception cref="ArgumentNullException">curve1 or curve2 is null.</exception>
		/// <exception cref="NotSupportedException">Only one of the curves is ICurvePathBased.</exception>
		public static List<Point> ExtensionsIntersection(this ICurveBounded curve1, ICurveBounded curve2)
		{
			if (curve1 == null)
			{
				throw new ArgumentNullException(nameof(curve1), $"{nameof(curve1)} must not be null");
			}

			if (curve2 == null)
			{
				throw new ArgumentNullException(nameof(curve2), $"{nameof(curve2)} must not be null");
			}

			ICurvePathBased curvePathBased1 = curve1 as ICurvePathBased;
			ICurvePathBased curvePathBased2 = curve2 as ICurvePathBased;

			// Two bounded curves without an extension path are intersected only within their
			// bounds.
			if (curvePathBased1 == null && curvePathBased2 == null)
			{
				return Intersection(curve1, curve2);
			}

			// When both curves have paths, the unbounded paths are intersected, so crossings
			// beyond the visible ends count. A missing path on either side means there is nothing
			// to intersect.
			if (curvePathBased1 != null && curvePathBased2 != null)
			{
				ICurvePath curvePath1 = curvePathBased1.CurvePath;
				ICurvePath curvePath2 = curvePathBased2.CurvePath;
				if ((curvePath1 == null) || (curvePath2 == null))
				{
					return null;
				}

				return Intersection(curvePath1, curvePath2);
			}

			// One curve with a path and one without has no defined extension rule, so this case is
			// rejected.
			throw new NotSupportedException();
		}

		#endregion

		#region arc -

		/// <summary>
		/// Calculates the intersection of a circular arc with another circular arc.
		/// In the separated intersection area returns all points, but in overlapping
		/// intersections the results are connected to a object.
		/// If the arcs are on the same circle, returns the intersection area limits instead.
		/// </summary>
		/// <param name="arc1">The first circular arc.</param>
		/// <param name="arc2">The second circular arc.</param>
		/// <returns>A list of the two separated intersection points or the two overlapping endpoints of the intersection area.</returns>
		/// <exception cref="ArgumentNullException">arc1 or arc2 are null.</exception>
		public static List<Point> Intersection(this Arc arc1, Arc arc2)
		{
			if (arc1 == null)
			{
				throw new ArgumentNullException(nameof(arc1), $"{nameof(arc1)} must not be null");
			}

			if (arc2 == null)
			{
				throw new ArgumentNullException(nameof(arc2), $"{nameof(arc2)} must not be null");
			}

			// Are these the same objects?
			if (arc1 == arc2)
			{
				return null;
			}

			// intersections with circles on the supporting circle
			List<Point> circleCircleIntersections = IntersectionCircleCircle(arc1.Center, arc1.Radius, arc2.Center, arc2.Radius);

			// the arcs are on the same circle ?
			if (circleCircleIntersections == null)
			{
				// Here both arcs share one supporting circle, and the overlap limits are computed
				// instead of crossing points.
				return IntersectionOnSameBaseCircle(arc1, arc2);
			}

			// perform a projection on each arc
			List<Point> result = null;
			foreach (Point circleCircleIntersection in circleCircleIntersections)
			{
				// A circle crossing counts only if it lies within the angular range of both arcs.
				if (arc1.ProjectionPointIsOn(circleCircleIntersection) && arc2.ProjectionPointIsOn(circleCircleIntersection))
				{
					if (result == null)
					{
						// The list is created lazily, so the result stays null when no candidate
						// lies on both arcs.
						result = new List<Point> ();
					}
					result.Add(circleCircleIntersection);
				}
			}

			return result;
		}

		/// <summary>
		/// Calculates the intersections of an circular arc with an elliptical arc.
		/// </summary>
		/// <param name="arc1">The circular arc.</param>
		/// <param name="arc2">The elliptical arc.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc1 or arc2 are null.</exception>
		public static List<Point> Intersection(this EllipticArc arc1, Arc arc2)
		{
			if (arc1 == null)
			{
				throw new ArgumentNullException(nameof(arc1), $"{nameof(arc1)} must not be null");
			}

			if (arc2 == null)
			{
				throw new ArgumentNullException(nameof(arc2), $"{nameof(arc2)} must not be null");
			}

			// The arguments are swapped to reuse the circular-arc-first overload. The argument
			// checks above run before the swap.
			return Intersection(arc2, arc1);
		}

		/// <summary>
		/// Calculates the intersections of an circular arc with an elliptical arc.
		/// </summary>
		/// <param name="arc1">The circular arc.</param>
		/// <param name="arc2">The elliptical arc.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc1 or arc2 are null.</exception>
		public static List<Point> Intersection(this Arc arc1, EllipticArc arc2)
		{
			if (arc1 == null)
			{
				throw new ArgumentNullException(nameof(arc1), $"{nameof(arc1)} must not be null");
			}

			if (arc2 == null)
			{
				throw new ArgumentNullException(nameof(arc2), $"{nameof(arc2)} must not be null");
			}

			// A circle that cannot be built from the arc's centre and radius gives no result, not
			// an exception.
			Circle arc1Circle = Circle.CreateCircle (arc1.Center, arc1.Radius);
			if (arc1Circle == null)
			{
				return null;
			}
			// The full circle is intersected with the full base ellipse first. The candidates are
			// then filtered by both arc ranges.
			List<Point> intersections = Intersection(arc1Circle, arc2.BaseEllipse);
			if (intersections == null)
			{
				return null;
			}

			List<Point> result = null;
			foreach (Point intersection in intersections)
			{
				if (arc1.ProjectionPointIsOn(intersection) && arc2.ProjectionPointIsOn(intersection))
				{
					if (result == null)
					{
						result = new List<Point>();
					}
					result.Add(intersection);
				}
			}
			return result;
		}

		/// <summary>
		/// Calculates the intersections of an circular arc with a circle.
		/// </summary>
		/// <param name="arc">The circular arc.</param>
		/// <param name="circle">The circle.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or circle is null.</exception>
		public static List<Point> Intersection(this Arc arc, Circle circle)
		{
			return Intersection(circle, arc);
		}

		/// <summary>
		/// Calculates the intersections of an circular arc with a circle.
		/// </summary>
		/// <param name="circle">The circle.</param>
		/// <param name="arc">The circular arc.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">circle or arc is null.</exception>
		public static List<Point> Intersection(this Circle circle, Arc arc)
		{
			if (circle == null)
			{
				throw new ArgumentNullException(nameof(circle), $"{nameof(circle)} must not be null");
			}

			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			// intersection points on the supporting circle
			List<Point> circleCircleIntersections = IntersectionCircleCircle(circle.Center, circle.Radius, arc.Center, arc.Radius);
			if (circleCircleIntersections == null)
			{
				return null;
			}

			List<Point> result = null;
			foreach (Point circleCircleIntersection in circleCircleIntersections)
			{
				if (arc.ProjectionPointIsOn(circleCircleIntersection))
				{
					if (result == null)
					{
						result = new List<Point>();
					}
					result.Add(circleCircleIntersection);
				}
			}
			return result;
		}

		/// <summary>
		/// Calculates the intersections of two circles.
		/// </summary>
		/// <param name="circle1">The first circle.</param>
		/// <param name="circle2">The second circle.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">circle1 or circle2 are null.</exception>
		public static List<Point> Intersection(this Circle circle1, Circle circle2)
		{
			if (circle1 == null)
			{
				throw new ArgumentNullException(nameof(circle1), $"{nameof(circle1)} must not be null");
			}

			if (circle2 == null)
			{
				throw new ArgumentNullException(nameof(circle2), $"{nameof(circle2)} must not be null");
			}

			// The same circle instance gives null, not the whole circle.
			if (circle1 == circle2)
			{
				return null;
			}

			return IntersectionCircleCircle(circle1.Center, circle1.Radius, circle2.Center, circle2.Radius);
		}

		/// <summary>
		/// Calculates the intersections of a circle with an ellipse.
		/// </summary>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <param name="circle">The circle, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">ellipse or circle are null.</exception>
		public static List<Point> Intersection(this Ellipse ellipse, Circle circle)
		{
			return Intersection(circle, ellipse);
		}

		/// <summary>
		/// Calculates the intersections of a circle with an ellipse.
		/// </summary>
		/// <param name="circle">The circle, may be null.</param>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">circle or ellipse are null.</exception>
		public static List<Point> Intersection(this Circle circle, Ellipse ellipse)
		{
			if (circle == null)
			{
				throw new ArgumentNullException(nameof(circle), $"{nameof(circle)} must not be null");
			}

			if (ellipse == null)
			{
				throw new ArgumentNullException(nameof(ellipse), $"{nameof(ellipse)} must not be null");
			}

			// The circle is turned into an ellipse, so the case reduces to the ellipse-ellipse
			// search.
			Ellipse circleEllipse = Ellipse.CreateFromCircle(circle);
			if (circleEllipse == null)
			{
				return null;
			}

			return Intersection(circleEllipse, ellipse);
		}

		/// <summary>
		/// Calculates the intersections of a elliptic arc with a circle.
		/// </summary>
		/// <param name="arc">The elliptic arc, may be null.</param>
		/// <param name="circle">The circle, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or circle are null.</exception>
		public static List<Point> Intersection(this EllipticArc arc, Circle circle)
		{
			return Intersection(circle, arc);
		}

		/// <summary>
		/// Calculates the intersections of a elliptic arc with a circle.
		/// </summary>
		/// <param name="circle">The circle, may be null.</param>
		/// <param name="arc">The elliptic arc, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">circle or arc are null.</exception>
		public static List<Point> Intersection(this Circle circle, EllipticArc arc)
		{
			if (circle == null)
			{
				throw new ArgumentNullException(nameof(circle), $"{nameof(circle)} must not be null");
			}

			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			// The candidates come from the full base ellipse. Only those inside the arc's range
			// are kept.
			List<Point> intersections = Intersection(circle, arc.BaseEllipse);
			if (intersections == null)
			{
				return null;
			}

			List<Point> result = null;
			foreach (Point intersection in intersections)
			{
				if (arc.ProjectionPointIsOn(intersection))
				{
					if (result == null)
					{
						result = new List<Point>();
					}
					result.Add(intersection);
				}
			}

			return result;
		}

		/// <summary>
		/// Calculates the intersections of a line with a circle.
		/// </summary>
		/// <param name="line">The line, may be null.</param>
		/// <param name="circle">The circle, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">line or circle are null.</exception>
		public static List<Point> Intersection(this Line line, Circle circle)
		{
			return Intersection(circle, line);
		}

		/// <summary>
		/// Calculates the intersections of a circle with a line.
		/// </summary>
		/// <param name="circle">The circle, may be null.</param>
		/// <param name="line">The line, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">circle or line are null.</exception>
		public static List<Point> Intersection(this Circle circle, Line line)
		{
			if (circle == null)
			{
				throw new ArgumentNullException(nameof(circle), $"{nameof(circle)} must not be null");
			}

			if (line == null)
			{
				throw new ArgumentNullException(nameof(line), $"{nameof(line)} must not be null");
			}

			// build line
			Straight straight = Straight.CreateStraight(line.BeginPoint, line.EndPoint);
			if (straight == null)
			{
				return null;
			}

			return PointsOnLine(line, Intersection(straight, circle));
		}

		/// <summary>
		/// The points of a line's straight that project onto the line itself.
		/// </summary>
		/// <param name="line">The line.</param>
		/// <param name="intersections">Points on the line's straight, may be null.</param>
		/// <returns>List of the points on the line or null in case there is none.</returns>
		private static List<Point> PointsOnLine(Line line, List<Point> intersections)
		{
			if (intersections == null)
			{
				return null;
			}

			List<Point> result = null;
			foreach (Point intersection in intersections)
			{
				// The straight may cross the curve outside the line's extent. Only points that project
				// onto the line are kept.
				if (line.ProjectionPointIsOn(intersection))
				{
					if (result == null)
					{
						result = new List<Point>();
					}
					result.Add(intersection);
				}
			}
			return result;
		}

		/// <summary>
		/// Calculates the intersections of a line with a ICurveBounded.
		/// </summary>
		/// <param name="line">The line, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">line or curve are null.</exception>
		public static List<Point> Intersection(this Line line, ICurveBounded curve)
		{
			if (line == null)
			{
				throw new ArgumentNullException(nameof(line), $"{nameof(line)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			// The order of type tests matters only for types that implement more than one. The
			// first match wins. Any other bounded type throws.
			Line line2 = curve as Line;
			if (line2 != null)
			{
				// Line-line gives at most one point, which is wrapped in a list so the return type
				// matches the other cases.
				Point? lineIntersection = Intersection(line, line2);
				if (lineIntersection == null)
				{
					return null;
				}
				return new List<Point>() { lineIntersection.Value };
			}

			Arc arc = curve as Arc;
			if (arc != null)
			{
				return Intersection(line, arc);
			}

			EllipticArc ellipseArc = curve as EllipticArc;
			if (ellipseArc != null)
			{
				return Intersection(line, ellipseArc);
			}

			Spline spline = curve as Spline;
			if (spline != null)
			{
				return IntersectionSplineCurve(spline, line);
			}

			SplineCut splineCut = curve as SplineCut;
			if (splineCut != null)
			{
				return IntersectionSplineCurve(splineCut, line);
			}

			throw new NotSupportedException("unknown curve type");
		}

		/// <summary>
		/// Calculates the intersections of a circular arc with a ICurveBounded.
		/// </summary>
		/// <param name="arc">The circular arc, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or curve are null.</exception>
		public static List<Point> Intersection(this Arc arc, ICurveBounded curve)
		{
			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			Line line = curve as Line;
			if (line != null)
			{
				return Intersection(line, arc);
			}

			Arc arc2 = curve as Arc;
			if (arc2 != null)
			{
				return Intersection(arc2, arc);
			}

			EllipticArc ellipseArc = curve as EllipticArc;
			if (ellipseArc != null)
			{
				return Intersection(arc, ellipseArc);
			}

			Spline spline = curve as Spline;
			if (spline != null)
			{
				return IntersectionSplineCurve(spline, arc);
			}

			SplineCut splineCut = curve as SplineCut;
			if (splineCut != null)
			{
				return IntersectionSplineCurve(splineCut, arc);
			}

			throw new NotSupportedException("unknown curve type");
		}

		/// <summary>
		/// Calculates the intersections of an elliptic arc with a ICurveBounded.
		/// </summary>
		/// <param name="arc">The elliptic arc, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or curve are null.</exception>
		public static List<Point> Intersection(this EllipticArc arc, ICurveBounded curve)
		{
			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			Line line = curve as Line;
			if (line != null)
			{
				return Intersection(line, arc);
			}

			Arc circularArc = curve as Arc;
			if (circularArc != null)
			{
				return Intersection(circularArc, arc);
			}

			EllipticArc ellipticArc = curve as EllipticArc;
			if (ellipticArc != null)
			{
				return Intersection(ellipticArc, arc);
			}

			Spline spline = curve as Spline;
			if (spline != null)
			{
				return IntersectionSplineCurve(spline, arc);
			}

			SplineCut splineCut = curve as SplineCut;
			if (splineCut != null)
			{
				return IntersectionSplineCurve(splineCut, arc);
			}

			throw new NotSupportedException("unknown curve type");
		}

		/// <summary>
		/// Calculates the intersections of two ICurveBounded objects.
		/// </summary>
		/// <param name="curve1">The first curve, may be null.</param>
		/// <param name="curve2">The second curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">curve1 or curve2 are null.</exception>
		public static List<Point> Intersection(ICurveBounded curve1, ICurveBounded curve2)
		{
			if (curve1 == null)
			{
				throw new ArgumentNullException(nameof(curve1), $"{nameof(curve1)} must not be null");
			}

			if (curve2 == null)
			{
				throw new ArgumentNullException(nameof(curve2), $"{nameof(curve2)} must not be null");
			}

			// The same instance gives null. It overlaps itself, so it has no discrete crossings.
			if (curve1 == curve2)
			{
				return null;
			}

			Line line = curve1 as Line;
			if (line != null)
			{
				return Intersection(line, curve2);
			}

			Arc arc = curve1 as Arc;
			if (arc != null)
			{
				return Intersection(arc, curve2);
			}

			EllipticArc ellipticArc = curve1 as EllipticArc;
			if (ellipticArc != null)
			{
				return Intersection(ellipticArc, curve2);
			}

			Spline spline = curve1 as Spline;
			if (spline != null)
			{
				return Intersection(spline, curve2);
			}

			SplineCut splineCut = curve1 as SplineCut;
			if (splineCut != null)
			{
				return Intersection(splineCut, curve2);
			}

			throw new NotSupportedException("unknown curve type");
		}

		#endregion

		#region curve path -

		/// <summary>
		/// Calculates the intersection of two curve paths.
		/// </summary>
		/// <param name="straight">The straight, may be null.</param>
		/// <param name="curvePath">The curve path, may be null.</param>
		/// <returns>A Point or null if there is no intersection point.</returns>
		/// <exception cref="ArgumentNullException">straight or curvePath are null.</exception>
		public static List<Point> Intersection(this Straight straight, ICurvePath curvePath)
		{
			if (straight == null)
			{
				throw new ArgumentNullException(nameof(straight), $"{nameof(straight)} must not be null");
			}

			if (curvePath == null)
			{
				throw new ArgumentNullException(nameof(curvePath), "curve path must not be null");
			}

			// A straight-straight crossing is at most one point, so it is wrapped in a list.
			Straight straight2 = curvePath as Straight;
			if (straight2 != null)
			{
				Point? resultPoint = Intersection(straight, straight2);
				if (resultPoint == null)
				{
					return null;
				}
				return new List<Point>() { resultPoint.Value };
			}

			Circle circle = curvePath as Circle;
			if (circle != null)
			{
				return Intersection(straight, circle);
			}

			Ellipse ellipse = curvePath as Ellipse;
			if (ellipse != null)
			{
				return Intersection(straight, ellipse);
			}

			throw new NotSupportedException("unknown curve path type");
		}

		/// <summary>
		/// Calculates the intersection of a circle and a curve path.
		/// </summary>
		/// <param name="circle">The circle, may be null.</param>
		/// <param name="curvePath">The curve path, may be null.</param>
		/// <exception cref="ArgumentNullException">circle or curvePath are null.</exception>
		public static List<Point> Intersection(this Circle circle, ICurvePath curvePath)
		{
			if (circle == null)
			{
				throw new ArgumentNullException(nameof(circle), $"{nameof(circle)} must not be null");
			}

			if (curvePath == null)
			{
				throw new ArgumentNullException(nameof(curvePath), "curve path must not be null");
			}

			Straight straight = curvePath as Straight;
			if (straight != null)
			{
				return Intersection(straight, circle);
			}

			Circle circle2 = curvePath as Circle;
			if (circle2 != null)
			{
				return Intersection(circle2, circle);
			}

			Ellipse ellipse = curvePath as Ellipse;
			if (ellipse != null)
			{
				return Intersection(circle, ellipse);
			}

			throw new NotSupportedException("unknown curve path type");
		}

		/// <summary>
		/// Calculates the intersection of an ellipse and a curve path.
		/// </summary>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <param name="curvePath">The curve path, may be null.</param>
		/// <exception cref="ArgumentNullException">ellipse or curvePath are null.</exception>
		public static List<Point> Intersection(this Ellipse ellipse, ICurvePath curvePath)
		{
			if (ellipse == null)
			{
				throw new ArgumentNullException(nameof(ellipse), $"{nameof(ellipse)} must not be null");
			}

			if (curvePath == null)
			{
				throw new ArgumentNullException(nameof(curvePath), "curve path must not be null");
			}

			Straight straight = curvePath as Straight;
			if (straight != null)
			{
				return Intersection(straight, ellipse);
			}

			Circle circle = curvePath as Circle;
			if (circle != null)
			{
				return Intersection(circle, ellipse);
			}

			Ellipse ellipse2 = curvePath as Ellipse;
			if (ellipse2 != null)
			{
				return Intersection(ellipse2, ellipse);
			}

			throw new NotSupportedException("unknown curve path type");
		}

		/// <summary>
		/// Calculates the intersection of two ICurvePath objects.
		/// </summary>
		/// <param name="curvePath1">The first curve path, may be null.</param>
		/// <param name="curvePath2">The second curve path, may be null.</param>
		/// <exception cref="ArgumentNullException">curvePath1 or curvePath2 are null.</exception>
		public static List<Point> Intersection(ICurvePath curvePath1, ICurvePath curvePath2)
		{
			if (curvePath1 == null)
			{
				throw new ArgumentNullException(nameof(curvePath1), "curve path1 must not be null");
			}

			if (curvePath2 == null)
			{
				throw new ArgumentNullException(nameof(curvePath2), "curve path2 must not be null");
			}

			// The same path instance gives null for the same reason as the self-overlap checks
			// elsewhere.
			if (curvePath1 == curvePath2)
			{
				return null;
			}

			Straight straight = curvePath1 as Straight;
			if (straight != null)
			{
				return Intersection(straight, curvePath2);
			}

			Circle circle = curvePath1 as Circle;
			if (circle != null)
			{
				return Intersection(circle, curvePath2);
			}

			Ellipse ellipse = curvePath1 as Ellipse;
			if (ellipse != null)
			{
				return Intersection(ellipse, curvePath2);
			}

			throw new NotSupportedException("unknown curve path type");
		}

		/// <summary>
		/// Calculates the intersections of an ICurveBounded with an ICurvePath.
		/// </summary>
		/// <param name="curve">The curve, may be null.</param>
		/// <param name="curvePath">The curve path, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">curve or curvePath are null.</exception>
		public static List<Point> Intersection(ICurveBounded curve, ICurvePath curvePath)
		{
			// The arguments are swapped, so the path-first overload holds all the dispatch logic.
			return Intersection(curvePath, curve);
		}

		/// <summary>
		/// Calculates the intersections of an ICurvePath with an ICurveBounded.
		/// </summary>
		/// <param name="curvePath">The curve path, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">curvePath or curve are null.</exception>
		public static List<Point> Intersection(ICurvePath curvePath, ICurveBounded curve)
		{
			if (curvePath == null)
			{
				throw new ArgumentNullException(nameof(curvePath), "curve path must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			Straight straight = curvePath as Straight;
			if (straight != null)
			{
				return Intersection(straight, curve);
			}

			Circle circle = curvePath as Circle;
			if (circle != null)
			{
				return Intersection(circle, curve);
			}

			Ellipse ellipse = curvePath as Ellipse;
			if (ellipse != null)
			{
				return Intersection(ellipse, curve);
			}

			throw new NotSupportedException("unknown curve path type");
		}

		/// <summary>
		/// Calculates the intersections of a straight with an ICurveBounded.
		/// </summary>
		/// <param name="straight">The straight, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">straight or curve are null.</exception>
		public static List<Point> Intersection(this Straight straight, ICurveBounded curve)
		{
			if (straight == null)
			{
				throw new ArgumentNullException(nameof(straight), $"{nameof(straight)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			Line line = curve as Line;
			if (line != null)
			{
				Point? resultPoint = Intersection(straight, line);
				if (resultPoint == null)
				{
					return null;
				}
				return new List<Point>() { resultPoint.Value };
			}

			Arc arc = curve as Arc;
			if (arc != null)
			{
				return Intersection(straight, arc);
			}

			EllipticArc ellipseArc = curve as EllipticArc;
			if (ellipseArc != null)
			{
				return Intersection(straight, ellipseArc);
			}

			Spline spline = curve as Spline;
			if (spline != null)
			{
				return Intersection(straight, spline);
			}

			SplineCut splineCut = curve as SplineCut;
			if (splineCut != null)
			{
				return Intersection(straight, splineCut);
			}

			throw new NotSupportedException("unknown curve type");
		}

		/// <summary>
		/// Calculates the intersections of a circle with an ICurveBounded.
		/// </summary>
		/// <param name="circle">The circle, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">circle or curve are null.</exception>
		public static List<Point> Intersection(this Circle circle, ICurveBounded curve)
		{
			if (circle == null)
			{
				throw new ArgumentNullException(nameof(circle), $"{nameof(circle)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			Line line = curve as Line;
			if (line != null)
			{
				return Intersection(line, circle);
			}

			Arc arc = curve as Arc;
			if (arc != null)
			{
				return Intersection(circle, arc);
			}

			EllipticArc ellipseArc = curve as EllipticArc;
			if (ellipseArc != null)
			{
				return Intersection(circle, ellipseArc);
			}

			Spline spline = curve as Spline;
			if (spline != null)
			{
				return Intersection(circle, spline);
			}

			SplineCut splineCut = curve as SplineCut;
			if (splineCut != null)
			{
				return Intersection(circle, splineCut);
			}

			throw new NotSupportedException("unknown curve type");
		}

		/// <summary>
		/// Calculates the intersections of an ellipse with an ICurveBounded.
		/// </summary>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">ellipse or curve are null.</exception>
		public static List<Point> Intersection(this Ellipse ellipse, ICurveBounded curve)
		{
			if (ellipse == null)
			{
				throw new ArgumentNullException(nameof(ellipse), $"{nameof(ellipse)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			Line line = curve as Line;
			if (line != null)
			{
				return Intersection(line, ellipse);
			}

			Arc circularArc = curve as Arc;
			if (circularArc != null)
			{
				return Intersection(ellipse, circularArc);
			}

			EllipticArc ellipticArc = curve as EllipticArc;
			if (ellipticArc != null)
			{
				return Intersection(ellipse, ellipticArc);
			}

			Spline spline = curve as Spline;
			if (spline != null)
			{
				return Intersection(ellipse, spline);
			}

			SplineCut splineCut = curve as SplineCut;
			if (splineCut != null)
			{
				return Intersection(ellipse, splineCut);
			}

			throw new NotSupportedException("unknown curve type");
		}

		/// <summary>
		/// Calculates the intersections of a line with an ICurvePath.
		/// </summary>
		/// <param name="line">The line, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">line or curve are null.</exception>
		public static List<Point> Intersection(this Line line, ICurvePath curve)
		{
			if (line == null)
			{
				throw new ArgumentNullException(nameof(line), $"{nameof(line)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}
			Straight straight = curve as Straight;
			if (straight != null)
			{
				Point? resultPoint = Intersection(straight, line);
				if (resultPoint == null)
				{
					return null;
				}
				return new List<Point>() { resultPoint.Value };
			}

			Circle circle = curve as Circle;
			if (circle != null)
			{
				return Intersection(circle, line);
			}

			Ellipse ellipse = curve as Ellipse;
			if (ellipse != null)
			{
				return Intersection(ellipse, line);
			}

			throw new NotSupportedException("unknown curve path type");
		}

		/// <summary>
		/// Calculates the intersections of an arc with an ICurvePath.
		/// </summary>
		/// <param name="arc">The arc, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or curve are null.</exception>
		public static List<Point> Intersection(this Arc arc, ICurvePath curve)
		{
			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			Straight straight = curve as Straight;
			if (straight != null)
			{
				return Intersection(straight, arc);
			}

			Circle circle = curve as Circle;
			if (circle != null)
			{
				return Intersection(circle, arc);
			}

			Ellipse ellipse = curve as Ellipse;
			if (ellipse != null)
			{
				return Intersection(ellipse, arc);
			}

			throw new NotSupportedException("unknown curve path type");
		}

		/// <summary>
		/// Calculates the intersections of an elliptic arc with an ICurvePath.
		/// </summary>
		/// <param name="arc">The Elliptic Arc, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or curve are null.</exception>
		public static List<Point> Intersection(this EllipticArc arc, ICurvePath curve)
		{
			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			Straight straight = curve as Straight;
			if (straight != null)
			{
				return Intersection(straight, arc);
			}

			Circle circle = curve as Circle;
			if (circle != null)
			{
				return Intersection(circle, arc);
			}

			Ellipse ellipse = curve as Ellipse;
			if (ellipse != null)
			{
				return Intersection(ellipse, arc);
			}

			throw new NotSupportedException("unknown curve path type");
		}
		#endregion

		#region ICurve (ex ICurveBase ICurveBounded)

		/// <summary>
		/// Calculates the intersections of an a line with an ICurve.
		/// </summary>
		/// <param name="line">The line, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">line or curve are null.</exception>
		public static List<Point> Intersection(this Line line, ICurve curve)
		{
			if (line == null)
			{
				throw new ArgumentNullException(nameof(line), $"{nameof(line)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			// Bounded curves are tested before paths, so a curve that is both is intersected only
			// within its bounds.
			ICurveBounded curveBounded = curve as ICurveBounded;
			if (curveBounded != null)
			{
				return Intersection(line, curveBounded);
			}

			ICurvePath curvePath = curve as ICurvePath;
			if (curvePath != null)
			{
				return Intersection(line, curvePath);
			}

			throw new NotSupportedException("unknown curve base type");
		}

		/// <summary>
		/// Calculates the intersections of a circular arc with an ICurveBase.
		/// </summary>
		/// <param name="arc">The circular arc, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or curve are null.</exception>
		public static List<Point> Intersection(this Arc arc, ICurve curve)
		{
			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			ICurveBounded curveBounded = curve as ICurveBounded;
			if (curveBounded != null)
			{
				return Intersection(arc, curveBounded);
			}

			ICurvePath curvePath = curve as ICurvePath;
			if (curvePath != null)
			{
				return Intersection(arc, curvePath);
			}

			throw new NotSupportedException("unknown curve base type");
		}

		/// <summary>
		/// Calculates the intersections of a elliptical arc with an ICurveBase.
		/// </summary>
		/// <param name="arc">The circular arc, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or curve are null.</exception>
		public static List<Point> Intersection(this EllipticArc arc, ICurve curve)
		{
			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			ICurveBounded curveBounded = curve as ICurveBounded;
			if (curveBounded != null)
			{
				return Intersection(arc, curveBounded);
			}

			ICurvePath curvePath = curve as ICurvePath;
			if (curvePath != null)
			{
				return Intersection(arc, curvePath);
			}

			throw new NotSupportedException("unknown curve base type");
		}

		/// <summary>
		/// Calculates the intersections of an ICurveBounded with an ICurveBase.
		/// </summary>
		/// <param name="curveBounded">The curve bound, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">curveBounded or curve are null.</exception>
		public static List<Point> Intersection(this ICurveBounded curveBounded, ICurve curve)
		{
			if (curveBounded == null)
			{
				throw new ArgumentNullException(nameof(curveBounded), "curve bounded must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			// The bounded interpretation is preferred when the other curve is both bounded and a
			// path.
			ICurveBounded curveBounded2 = curve as ICurveBounded;
			if (curveBounded2 != null)
			{
				return Intersection(curveBounded, curveBounded2);
			}

			ICurvePath curvePath = curve as ICurvePath;
			if (curvePath != null)
			{
				return Intersection(curveBounded, curvePath);
			}

			throw new NotSupportedException("unknown curve base type");
		}

		#endregion

		#region FlexPolyline1 -

		/// <summary>
		/// Calculates the intersections of a ICurveBounded with a FlexPolyBase.
		/// </summary>
		/// <param name="curve">The curve, may be null.</param>
		/// <param name="poly">The poly, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">curve or poly are null.</exception>
		public static List<Point> Intersection(this ICurveBounded curve, FlexPolyBase poly)
		{
			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			if (poly == null)
			{
				throw new ArgumentNullException(nameof(poly), $"{nameof(poly)} must not be null");
			}

			List<Point> result = null;
			for (int i = 0; i < poly.SegmentCount; ++i)
			{
				List<Point> intersections = Intersection(poly.GetSegment(i), curve);
				// Segments with null or empty results are skipped. When no segment meets the
				// curve, the method returns null rather than an empty list.
				if ((intersections == null) || (intersections.Count == 0))
				{
					continue;
				}

				if (result == null)
				{
					result = new List<Point>();
				}

				result.AddRange(intersections);
			}

			if (result == null)
			{
				return null;
			}

			// Adjacent polyline segments share endpoints. A crossing at a vertex is therefore
			// reported twice. Sorting along the curve makes such duplicates neighbours before they
			// are removed.
			curve.SortAlongDirection(result);
			PolygonTools.PolygonRemoveEqualPoints(result);
			return result;
		}

		/// <summary>
		/// Calculates the intersections of a ICurveBounded with a FlexPolyBase.
		/// </summary>
		/// <param name="poly">The poly, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">curve or poly are null.</exception>
		public static List<Point> Intersection(this FlexPolyBase poly, ICurveBounded curve)
		{
			return Intersection(curve, poly);
		}
		#endregion

		#region single-line calculations -

		/// <summary>
		/// Calculates the intersection of an arc with an ellipse path.
		/// </summary>
		/// <param name="arc">The arc, may be null.</param>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or ellipse are null.</exception>
		public static List<Point> Intersection(this Arc arc, Ellipse ellipse)
		{
			return Intersection(ellipse, arc);
		}

		/// <summary>
		/// Calculates the intersections of an ellipse with an arc path.
		/// </summary>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <param name="arc">The arc, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">ellipse or arc are null.</exception>
		public static List<Point> Intersection(this Ellipse ellipse, Arc arc)
		{
			if (ellipse == null)
			{
				throw new ArgumentNullException(nameof(ellipse), $"{nameof(ellipse)} must not be null");
			}

			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			// build arc circle
			Circle arcCircle = Circle.CreateCircle(arc.Center, arc.Radius);
			if (arcCircle == null)
			{
				return null;
			}

			List<Point> intersections = Intersection(arcCircle, ellipse);
			if (intersections == null)
			{
				return null;
			}

			List<Point> result = null;
			foreach (Point intersection in intersections)
			{
				if (arc.ProjectionPointIsOn(intersection))
				{
					if (result == null)
					{
						result = new List<Point>();
					}
					result.Add(intersection);
				}
			}
			return result;
		}

		/// <summary>
		/// Calculates the intersections of a elliptic arc with an ellipse arc path.
		/// </summary>
		/// <param name="arc">The elliptic arc, may be null.</param>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or ellipse are null.</exception>
		public static List<Point> Intersection(this EllipticArc arc, Ellipse ellipse)
		{
			return Intersection(ellipse, arc);
		}

		/// <summary>
		/// Calculates the intersections of an ellipse with an ellitic arc path.
		/// </summary>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <param name="arc">The elliptic arc, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">ellipse or arc are null.</exception>
		public static List<Point> Intersection(this Ellipse ellipse, EllipticArc arc)
		{
			if (ellipse == null)
			{
				throw new ArgumentNullException(nameof(ellipse), $"{nameof(ellipse)} must not be null");
			}

			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			// The candidates come from the two full ellipses. Only those within the arc are kept.
			List<Point> intersections = Intersection(arc.BaseEllipse, ellipse);
			if (intersections == null)
			{
				return null;
			}

			List<Point> result = null;
			foreach (Point intersection in intersections)
			{
				if (arc.ProjectionPointIsOn(intersection))
				{
					if (result == null)
					{
						result = new List<Point>();
					}
					result.Add(intersection);
				}
			}
			return result;
		}

		/// <summary>
		/// Calculates the intersections of two ellipse paths.
		/// </summary>
		/// <param name="ellipse1">The first ellipse, may be null.</param>
		/// <param name="ellipse2">The second ellipse, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">ellipse1 or ellipse2 are null.</exception>
		public static List<Point> Intersection(this Ellipse ellipse1, Ellipse ellipse2)
		{
			if (ellipse1 == null)
			{
				throw new ArgumentNullException(nameof(ellipse1), $"{nameof(ellipse1)} must not be null");
			}

			if (ellipse2 == null)
			{
				throw new ArgumentNullException(nameof(ellipse2), $"{nameof(ellipse2)} must not be null");
			}

			// Congruent ellipses lie on each other. They have no discrete crossings, so the result
			// is null, as for overlapping curves elsewhere.
			if (Ellipse.AreCongruent(ellipse1, ellipse2))
			{
				return null;
			}

			// create calculator
			EllipseEllipseIntersectionCalculator calculator = new EllipseEllipseIntersectionCalculator(ellipse1, ellipse2);
			return calculator.Calculate();
		}

		private partial class EllipseEllipseIntersectionCalculator
		{
			private readonly Ellipse ellipse1;
			private readonly Vector majorAxis2;
			private readonly double majorLength2;
			private readonly double minorLength2;

			private readonly Point focus1;
			private readonly Point focus2;

			private readonly FunctionCalculator function;

			private List<Point> result;

			// start checking in 1 degree steps, if there is a relevante sign change, calculate roots
			// if function value is 0, add result

			private class FunctionCalculator
			{
				private readonly Ellipse ellipse1;
				private readonly Point focus1;
				private readonly Point focus2;
				private readonly double majorDiameter;

				internal FunctionCalculator(Ellipse ellipse1, in Point focus1, in Point focus2, double majorDiameter)
				{
					this.ellipse1 = ellipse1;
					this.focus1 = focus1;
					this.focus2 = focus2;
					this.majorDiameter = majorDiameter;
				}

				internal Point PointFromParameter(double t)
				{
					return ellipse1.PointFromParameter(t);
				}

				/// <summary>
				/// The value is the distance to both foci of the second ellipse minus its major
				/// diameter. It is zero on that ellipse, negative inside it and positive outside
				/// it. The sampled point is returned with the value so a zero hit needs no second
				/// evaluation.
				/// </summary>
				internal Pair<double, Point> FunctionValue(double t)
				{
					Point point = ellipse1.PointFromParameter(t);
					return new Pair<double, Point>(point.Distance(focus1) + point.Distance(focus2) - majorDiameter, point);
				}

				/// <summary>
				/// This overload has the same formula with a plain double result, as the root
				/// finder's function delegate needs.
				/// </summary>
				internal double FunctionValue1(double t)
				{
					Point point = ellipse1.PointFromParameter(t);
					return point.Distance(focus1) + point.Distance(focus2) - majorDiameter;
				}
			}

			internal List<Point> Calculate()
			{
				result = null;

				double t = 0;
				Pair<double, Point> function0 = default(Pair<double, Point>);
				// The ellipse is sampled at one-degree parameter steps. 361 samples (0 to 360
				// inclusive) cover the full turn and end where they began. The final sample lets a
				// sign change in the last step be bracketed.
				for (int stepCounter = 0; stepCounter <= 360; ++stepCounter)
				{
					// calculate
					Pair<double, Point> function1 = function.FunctionValue(t);

					// test
					if (function1.Item1.IsEpsilonEqual(0))
					{
						Point point = function1.Item2;
						AddResult(in point);
					}
					else if ((stepCounter > 0) && (!function0.Item1.IsEpsilonEqual(0)) && (function1.Item1 * function0.Item1 < 0))
					{
						// The bracket runs from the previous sample to the current one, one degree
						// in radians back. The root finder may find no root, and then nothing is
						// added.
						CalculateRoot(t - 0.017453292519943295, t);
					}

					// Two distinct ellipses meet in at most four points, so sampling stops once
					// four unique points are found.
					if ((result != null) && (result.Count >= 4))
					{
						break;
					}

					// increment
					function0 = function1;
					t += 0.017453292519943295;
				}

				return result;
			}

			private void CalculateRoot(double t1, double t2)
			{
				FunctionRootCalculator functionRootCalculator = new FunctionRootCalculator(new Interval(t1, t2), function.FunctionValue1);
				functionRootCalculator.Calculate();
				if (functionRootCalculator.Result == null)
				{
					return;
				}

				Point point = function.PointFromParameter(functionRootCalculator.Result.Value);
				AddResult(in point);
			}

			private void AddResult(in Point point)
			{
				if (result == null)
				{
					// The list is created lazily so that Calculate returns null, not an empty
					// list, when nothing is found.
					result = new List<Point>(4);
				}

				// Points closer than epsilon count as one. A crossing found by the exact-zero test
				// and again by root search, or at parameter 0 and again at 360 degrees, is stored
				// only once.
				CollectionTools.AddUnique(result, point, (point1, point2) => point1.Distance(point2).IsEpsilonEqual(0));
			}

			/// <summary>
			/// Prepares the search for points of ellipse1 on ellipse2: ellipse2 is described by its foci,
			/// since the sum of the distances to the foci equals its major diameter exactly on it.
			/// </summary>
			internal EllipseEllipseIntersectionCalculator(Ellipse ellipse1, Ellipse ellipse2)
			{
				this.ellipse1 = ellipse1;
				Vector axis1 = ellipse2.Axis1;
				Vector axis2 = ellipse2.Axis2;
				bool firstIsMajor = axis1.Length >= axis2.Length;
				majorAxis2 = firstIsMajor ? axis1 : axis2;
				majorLength2 = majorAxis2.Length;
				minorLength2 = firstIsMajor ? axis2.Length : axis1.Length;
				double focalDistance = Math.Sqrt(Math.Max(0.0, majorLength2 * majorLength2 - minorLength2 * minorLength2));
				focus1 = ellipse2.Center + majorAxis2.Normalized * focalDistance;
				focus2 = ellipse2.Center - majorAxis2.Normalized * focalDistance;
				function = new FunctionCalculator(ellipse1, focus1, focus2, 2.0 * majorLength2);
			}
		}

		/// <summary>
		/// Calculates the intersections of a line with an ellipse.
		/// </summary>
		/// <param name="line">The line, may be null.</param>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">line or ellipse are null.</exception>
		public static List<Point> Intersection(this Line line, Ellipse ellipse)
		{
			return Intersection(ellipse, line);
		}

		/// <summary>
		/// Calculates the intersections of an ellipse with a line.
		/// </summary>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <param name="line">The line, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">ellipse or line are null.</exception>
		public static List<Point> Intersection(this Ellipse ellipse, Line line)
		{
			if (ellipse == null)
			{
				throw new ArgumentNullException(nameof(ellipse), $"{nameof(ellipse)} must not be null");
			}

			if (line == null)
			{
				throw new ArgumentNullException(nameof(line), $"{nameof(line)} must not be null");
			}

			// build line
			Straight straight = Straight.CreateStraight(line.BeginPoint, line.EndPoint);
			if (straight == null)
			{
				return null;
			}

			List<Point> intersections = Intersection(straight, ellipse);
			if (intersections == null)
			{
				return null;
			}

			List<Point> result = null;
			foreach (Point intersection in intersections)
			{
				// The unbounded straight may cross the ellipse outside the line's extent. Only
				// points that project onto the line are kept.
				if (line.ProjectionPointIsOn(intersection))
				{
					if (result == null)
					{
						result = new List<Point>();
					}
					result.Add(intersection);
				}
			}
			return result;
		}

		/// <summary>
		/// Calculates the intersections of two elliptic arcs.
		/// </summary>
		/// <param name="arc1">The first elliptic arc, may be null.</param>
		/// <param name="arc2">The second elliptic arc, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc1 or arc2 are null.</exception>
		public static List<Point> Intersection(this EllipticArc arc1, EllipticArc arc2)
		{
			if (arc1 == null)
			{
				throw new ArgumentNullException(nameof(arc1), $"{nameof(arc1)} must not be null");
			}

			if (arc2 == null)
			{
				throw new ArgumentNullException(nameof(arc2), $"{nameof(arc2)} must not be null");
			}

			if (arc1 == arc2)
			{
				return null;
			}

			// The same arc instance was excluded above. Arcs on congruent base ellipses get null
			// from the ellipse step.
			List<Point> intersections = Intersection(arc1.BaseEllipse, arc2.BaseEllipse);
			if (intersections == null)
			{
				return null;
			}

			List<Point> result = null;
			foreach (Point intersection in intersections)
			{
				// A point must lie within both arc ranges to count.
				if (arc1.ProjectionPointIsOn(intersection) && arc2.ProjectionPointIsOn(intersection))
				{
					if (result == null)
					{
						result = new List<Point>();
					}
					result.Add(intersection);
				}
			}
			return result;
		}
		#endregion

		#region arc/line calculations

		/// <summary>
		/// Calculates the intersections of a circular arc with a line.
		/// </summary>
		/// <param name="arc">The circular arc, may be null.</param>
		/// <param name="line">The line, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or line are null.</exception>
		public static List<Point> Intersection(this Arc arc, Line line)
		{
			return Intersection(line, arc);
		}

		/// <summary>
		/// Calculates the intersections of a line with a circular arc.
		/// </summary>
		/// <param name="line">The line, may be null.</param>
		/// <param name="arc">The circular arc, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">line or arc are null.</exception>
		public static List<Point> Intersection(this Line line, Arc arc)
		{
			if (line == null)
			{
				throw new ArgumentNullException(nameof(line), $"{nameof(line)} must not be null");
			}

			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			// build line
			Straight straight = Straight.CreateStraight(line.BeginPoint, line.EndPoint);
			if (straight == null)
			{
				return null;
			}

			return PointsOnLine(line, Intersection(straight, arc));
		}

		/// <summary>
		/// Calculates the intersections of a elliptic arc with a line.
		/// </summary>
		/// <param name="arc">The elliptic arc, may be null.</param>
		/// <param name="line">The line, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or line are null.</exception>
		public static List<Point> Intersection(this EllipticArc arc, Line line)
		{
			return Intersection(line, arc);
		}

		/// <summary>
		/// Calculates the intersections of a line with an elliptic arc.
		/// </summary>
		/// <param name="line">The line, may be null.</param>
		/// <param name="arc">The elliptic arc, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">line or arc are null.</exception>
		public static List<Point> Intersection(this Line line, EllipticArc arc)
		{
			if (line == null)
			{
				throw new ArgumentNullException(nameof(line), $"{nameof(line)} must not be null");
			}

			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			// build line
			Straight straight = Straight.CreateStraight(line.BeginPoint, line.EndPoint);
			if (straight == null)
			{
				return null;
			}

			List<Point> intersections = Intersection(straight, arc.BaseEllipse);
			if (intersections == null)
			{
				return null;
			}

			List<Point> result = null;
			foreach (Point intersection in intersections)
			{
				// Both bounds must hold. A point on the extended straight beyond the line's ends
				// is dropped.
				if (line.ProjectionPointIsOn(intersection) && arc.ProjectionPointIsOn(intersection))
				{
					if (result == null)
					{
						result = new List<Point>();
					}
					result.Add(intersection);
				}
			}
			return result;
		}

		/// <summary>
		/// Calculates the intersections of two lines.
		/// </summary>
		/// <param name="line1">The first line, may be null.</param>
		/// <param name="line2">The second line, may be null.</param>
		/// <returns>A Point or null if there is no intersection point.</returns>
		/// <exception cref="ArgumentNullException">line1 or line2 are null.</exception>
		public static Point? Intersection(this Line line1, Line line2)
		{
			if (line1 == null)
			{
				throw new ArgumentNullException(nameof(line1), $"{nameof(line1)} must not be null");
			}

			if (line2 == null)
			{
				throw new ArgumentNullException(nameof(line2), $"{nameof(line2)} must not be null");
			}

			// The same line instance gives null, not the whole line.
			if (line1 == line2)
			{
				return null;
			}

			return IntersectionLineLine(line1.BeginPoint, line1.EndPoint, line2.BeginPoint, line2.EndPoint);
		}
		#endregion

		#region spline

		/// <summary>
		/// Calculates the intersections of a spline with a ICurveBounded.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or curve are null.</exception>
		public static List<Point> Intersection(this Spline spline, ICurveBounded curve)
		{
			return IntersectionSplineCurve(spline, curve);
		}

		/// <summary>
		/// Calculates the intersections of a splinecut with a ICurveBounded.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or curve are null.</exception>
		public static List<Point> Intersection(this SplineCut spline, ICurveBounded curve)
		{
			return IntersectionSplineCurve(spline, curve);
		}

		/// <summary>
		/// Calculates the intersections of a spline with a line.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="line">The line, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or line are null.</exception>
		public static List<Point> Intersection(this Spline spline, Line line)
		{
			return Intersection(line, spline);
		}

		/// <summary>
		/// Calculates the intersections of a line with a spline.
		/// </summary>
		/// <param name="line">The line, may be null.</param>
		/// <param name="spline">The spline, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">line or spline are null.</exception>
		public static List<Point> Intersection(this Line line, Spline spline)
		{
			// A null line gives null here, not an exception.
			if (line.IsNull)
			{
				return null;
			}

			return IntersectionSplineCurve(spline, line);
		}

		/// <summary>
		/// Calculates the intersections of a spline with an arc.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="arc">The arc, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or arc are null.</exception>
		public static List<Point> Intersection(this Spline spline, Arc arc)
		{
			return IntersectionSplineCurve(spline, arc);
		}

		/// <summary>
		/// Calculates the intersections of an arc with a spline.
		/// </summary>
		/// <param name="arc">The arc, may be null.</param>
		/// <param name="spline">The spline, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or spline are null.</exception>
		public static List<Point> Intersection(this Arc arc, Spline spline)
		{
			return IntersectionSplineCurve(spline, arc);
		}

		/// <summary>
		/// Calculates the intersections of a spline with an elliptic arc.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="arc">The elliptic arc, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or arc are null.</exception>
		public static List<Point> Intersection(this Spline spline, EllipticArc arc)
		{
			return IntersectionSplineCurve(spline, arc);
		}

		/// <summary>
		/// Calculates the intersections of an elliptic arc with a spline.
		/// </summary>
		/// <param name="arc">The elliptic arc, may be null.</param>
		/// <param name="spline">The spline, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or spline are null.</exception>
		public static List<Point> Intersection(this EllipticArc arc, Spline spline)
		{
			return IntersectionSplineCurve(spline, arc);
		}

		/// <summary>
		/// Calculates the intersections of a spline with another spline.
		/// </summary>
		/// <param name="spline1">The first spline, may be null.</param>
		/// <param name="spline2">The second spline, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline1 or spline2 are null.</exception>
		public static List<Point> Intersection(this Spline spline1, Spline spline2)
		{
			return IntersectionSplineCurve(spline1, spline2);
		}

		/// <summary>
		/// Calculates the intersections of a spline with a splinecut.
		/// </summary>
		/// <param name="spline1">The spline, may be null.</param>
		/// <param name="spline2">The splinecut, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline1 or spline2 are null.</exception>
		public static List<Point> Intersection(this Spline spline1, SplineCut spline2)
		{
			return IntersectionSplineCurve(spline2, spline1);
		}

		/// <summary>
		/// Calculates the intersections of a spline with a splinecut.
		/// </summary>
		/// <param name="spline1">The spline, may be null.</param>
		/// <param name="spline2">The splinecut, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline1 or spline2 are null.</exception>
		public static List<Point> Intersection(this SplineCut spline1, Spline spline2)
		{
			return IntersectionSplineCurve(spline1, spline2);
		}

		/// <summary>
		/// Calculates the intersections of a splinecut with a splinecut.
		/// </summary>
		/// <param name="spline1">The splinecut, may be null.</param>
		/// <param name="spline2">The splinecut, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline1 or spline2 are null.</exception>
		public static List<Point> Intersection(this SplineCut spline1, SplineCut spline2)
		{
			return IntersectionSplineCurve(spline1, spline2);
		}

		/// <summary>
		/// Calculates the intersections of a straight with a spline.
		/// </summary>
		/// <param name="straight">The straight, may be null.</param>
		/// <param name="spline">The spline, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">straight or spline are null.</exception>
		public static List<Point> Intersection(this Straight straight, Spline spline)
		{
			return IntersectionSplineCurveBase(spline.BaseSpline, straight);
		}

		/// <summary>
		/// Calculates the intersections of a spline with a straight.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="straight">The straight, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or straight are null.</exception>
		public static List<Point> Intersection(this Spline spline, Straight straight)
		{
			return IntersectionSplineCurveBase(spline.BaseSpline, straight);
		}

		/// <summary>
		/// Calculates the intersections of a straight with a splinecut.
		/// </summary>
		/// <param name="straight">The straight, may be null.</param>
		/// <param name="spline">The spline, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">straight or spline are null.</exception>
		public static List<Point> Intersection(this Straight straight, SplineCut spline)
		{
			return IntersectionSplineCurveBase(spline.BaseSplineCut, straight);
		}

		/// <summary>
		/// Calculates the intersections of a splinecut with a straight.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="straight">The straight, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or straight are null.</exception>
		public static List<Point> Intersection(this SplineCut spline, Straight straight)
		{
			return IntersectionSplineCurveBase(spline.BaseSplineCut, straight);
		}

		/// <summary>
		/// Calculates the intersections of a circle with a spline.
		/// </summary>
		/// <param name="circle">The circle, may be null.</param>
		/// <param name="spline">The spline, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">circle or spline are null.</exception>
		public static List<Point> Intersection(this Circle circle, Spline spline)
		{
			return IntersectionSplineCurveBase(spline.BaseSpline, circle);
		}

		/// <summary>
		/// Calculates the intersections of a spline with a circle.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="circle">The circle, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or circle are null.</exception>
		public static List<Point> Intersection(this Spline spline, Circle circle)
		{
			return IntersectionSplineCurveBase(spline.BaseSpline, circle);
		}

		/// <summary>
		/// Calculates the intersections of a circle with a splinecut.
		/// </summary>
		/// <param name="circle">The circle, may be null.</param>
		/// <param name="spline">The spline, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">circle or spline are null.</exception>
		public static List<Point> Intersection(this Circle circle, SplineCut spline)
		{
			return IntersectionSplineCurveBase(spline.BaseSplineCut, circle);
		}

		/// <summary>
		/// Calculates the intersections of a splinecut with a circle.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="circle">The circle, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or circle are null.</exception>
		public static List<Point> Intersection(this SplineCut spline, Circle circle)
		{
			return IntersectionSplineCurveBase(spline.BaseSplineCut, circle);
		}

		/// <summary>
		/// Calculates the intersections of a ellipse with a spline.
		/// </summary>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <param name="spline">The spline, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">ellipse or spline are null.</exception>
		public static List<Point> Intersection(this Ellipse ellipse, Spline spline)
		{
			return IntersectionSplineCurveBase(spline.BaseSpline, ellipse);
		}

		/// <summary>
		/// Calculates the intersections of a spline with a ellipse.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or ellipse are null.</exception>
		public static List<Point> Intersection(this Spline spline, Ellipse ellipse)
		{
			return IntersectionSplineCurveBase(spline.BaseSpline, ellipse);
		}

		/// <summary>
		/// Calculates the intersections of a ellipse with a splinecut.
		/// </summary>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <param name="spline">The spline, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">ellipse or spline are null.</exception>
		public static List<Point> Intersection(this Ellipse ellipse, SplineCut spline)
		{
			return IntersectionSplineCurveBase(spline.BaseSplineCut, ellipse);
		}

		/// <summary>
		/// Calculates the intersections of a splinecut with a ellipse.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or ellipse are null.</exception>
		public static List<Point> Intersection(this SplineCut spline, Ellipse ellipse)
		{
			return IntersectionSplineCurveBase(spline.BaseSplineCut, ellipse);
		}

		/// <summary>
		/// Calculates the intersections of a spline with an ICurve.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">straight or curve are null.</exception>
		public static List<Point> Intersection(this Spline spline, ICurve curve)
		{
			// These public overloads check only for the same instance. They skip the congruence
			// tests done by IntersectionSplineCurve.
			if (ReferenceEquals(spline, curve))
			{
				return null;
			}

			return IntersectionSplineCurveBase(spline.BaseSpline, curve);
		}

		/// <summary>
		/// Calculates the intersections of a splinecut with an ICurve.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">straight or curve are null.</exception>
		public static List<Point> Intersection(this SplineCut spline, ICurve curve)
		{
			if (ReferenceEquals(spline, curve))
			{
				return null;
			}

			return IntersectionSplineCurveBase(spline.BaseSplineCut, curve);
		}

		/// <summary>
		/// Calculates the intersections of a spline with an ICurve.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or curve are null.</exception>
		private static List<Point> IntersectionSplineCurve(Spline spline, ICurve curve)
		{
			if (spline == null)
			{
				throw new ArgumentNullException(nameof(spline), $"{nameof(spline)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			// The same spline instance gives null before any numeric work.
			if (ReferenceEquals(spline, curve))
			{
				return null;
			}

			Spline otherSpline = curve as Spline;
			if (otherSpline != null)
			{
				// Congruent splines lie on each other, so the result is null.
				if (Spline.AreCongruent(spline, otherSpline))
				{
					return null;
				}
			}
			else
			{
				SplineCut otherSplineCut = curve as SplineCut;
				if (otherSplineCut != null)
				{
					// A spline cut is compared through the spline it was cut from. A cut lying on
					// this spline therefore also gives null.
					if (D3Spline.AreCongruent(spline.BaseSpline, otherSplineCut.BaseSplineCut.BaseSpline))
					{
						return null;
					}
				}
			}

			return IntersectionSplineCurveBase(spline.BaseSpline, curve);
		}

		/// <summary>
		/// Calculates the intersections of a splinecut with an ICurve.
		/// </summary>
		/// <param name="spline">The splinecut, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or curve are null.</exception>
		private static List<Point> IntersectionSplineCurve(SplineCut spline, ICurve curve)
		{
			if (spline == null)
			{
				throw new ArgumentNullException(nameof(spline), $"{nameof(spline)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			if (ReferenceEquals(spline, curve))
			{
				return null;
			}

			Spline otherSpline = curve as Spline;
			if (otherSpline != null)
			{
				// Both sides are compared through their underlying splines, as in the spline
				// overload above.
				if (D3Spline.AreCongruent(spline.BaseSplineCut.BaseSpline, otherSpline.BaseSpline))
				{
					return null;
				}
			}
			else
			{
				SplineCut otherSplineCut = curve as SplineCut;
				if (otherSplineCut != null)
				{
					if (D3Spline.AreCongruent(spline.BaseSplineCut.BaseSpline, otherSplineCut.BaseSplineCut.BaseSpline))
					{
						return null;
					}
				}
			}

			return IntersectionSplineCurveBase(spline.BaseSplineCut, curve);
		}

		/// <summary>
		/// Calculates the intersections of a spline with an ICurve.
		/// </summary>
		/// <param name="spline">The spline, may be null.</param>
		/// <param name="curve">The curve, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">spline or curve are null.</exception>
		private static List<Point> IntersectionSplineCurveBase(ID3Spline spline, ICurve curve)
		{
			if (spline == null)
			{
				throw new ArgumentNullException(nameof(spline), $"{nameof(spline)} must not be null");
			}

			if (curve == null)
			{
				throw new ArgumentNullException(nameof(curve), $"{nameof(curve)} must not be null");
			}

			// The numeric work is done by SplineIntersection, and this method passes its result on
			// unchanged.
			SplineIntersection calc = new SplineIntersection(spline, curve);
			return calc.Calculate();
		}
		#endregion

		#region stralight/arc calculations

		/// <summary>
		/// Calculates the intersections of a circular arc with a straight.
		/// </summary>
		/// <param name="arc">The circular arc, may be null.</param>
		/// <param name="straight">The straight, may be null.</param>
		/// <returns>A list of intersection points or an null in case of no intersections or null parameters.</returns>
		/// <exception cref="ArgumentNullException">arc or straight are null.</exception>
		public static List<Point> Intersection(this Arc arc, Straight straight)
		{
			return Intersection(straight, arc);
		}

		/// <summary>
		/// Calculates the intersections of a straight with a circular arc.
		/// </summary>
		/// <param name="straight">The straight, may be null.</param>
		/// <param name="arc">The circular arc, may be null.</param>
		/// <returns>A list of intersection points or an null in case of no intersections or null parameters.</returns>
		/// <exception cref="ArgumentNullException">straight or arc are null.</exception>
		public static List<Point> Intersection(this Straight straight, Arc arc)
		{
			if (straight == null)
			{
				throw new ArgumentNullException(nameof(straight), $"{nameof(straight)} must not be null");
			}

			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			// intersections with straight circle
			List<Point> circleStraightIntersections = IntersectionStraightCircle(straight.Point, straight.Direction, arc.Center, arc.Radius);
			if (circleStraightIntersections == null)
			{
				return null;
			}

			// perform a projection on the arc
			List<Point> result = null;
			foreach (Point circleStraightIntersection in circleStraightIntersections)
			{
				if (arc.ProjectionPointIsOn(circleStraightIntersection))
				{
					if (result == null)
					{
						result = new List<Point>();
					}
					result.Add(circleStraightIntersection);
				}
			}

			return result;
		}

		/// <summary>
		/// Calculates the intersections of a circle and a straight.
		/// </summary>
		/// <param name="circle">The circle, may be null.</param>
		/// <param name="straight">The straight, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">circle or straight are null.</exception>
		public static List<Point> Intersection(this Circle circle, Straight straight)
		{
			if (circle == null)
			{
				throw new ArgumentNullException(nameof(circle), $"{nameof(circle)} must not be null");
			}

			if (straight == null)
			{
				throw new ArgumentNullException(nameof(straight), $"{nameof(straight)} must not be null");
			}

			return IntersectionStraightCircle(straight.Point, straight.Direction, circle.Center, circle.Radius);
		}

		/// <summary>
		/// Calculates the intersections of a straight and a circle.
		/// </summary>
		/// <param name="straight">The straight, may be null.</param>
		/// <param name="circle">The circle, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">straight or circle are null.</exception>
		public static List<Point> Intersection(this Straight straight, Circle circle)
		{
			if (straight == null)
			{
				throw new ArgumentNullException(nameof(straight), $"{nameof(straight)} must not be null");
			}

			if (circle == null)
			{
				throw new ArgumentNullException(nameof(circle), $"{nameof(circle)} must not be null");
			}

			return IntersectionStraightCircle(straight.Point, straight.Direction, circle.Center, circle.Radius);
		}

		/// <summary>
		/// Calculates the intersections of an ellipse and a straight.
		/// </summary>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <param name="straight">The straight, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">ellipse or straight are null.</exception>
		public static List<Point> Intersection(this Ellipse ellipse, Straight straight)
		{
			return Intersection(straight, ellipse);
		}

		/// <summary>
		/// Calculates the intersections of a straight and an ellipse.
		/// </summary>
		/// <param name="straight">The straight, may be null.</param>
		/// <param name="ellipse">The ellipse, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">straight or ellipse are null.</exception>
		public static List<Point> Intersection(this Straight straight, Ellipse ellipse)
		{
			if (straight == null)
			{
				throw new ArgumentNullException(nameof(straight), $"{nameof(straight)} must not be null");
			}

			if (ellipse == null)
			{
				throw new ArgumentNullException(nameof(ellipse), $"{nameof(ellipse)} must not be null");
			}

			// check whether radius at ellipse is zero
			Vector axis1 = ellipse.Axis1;
			Vector axis2 = ellipse.Axis2;
			// The mean of the two axis lengths is used as the scale for both directions. A
			// degenerate ellipse with both axes near zero has no usable scale and yields null.
			double avgLength = 0.5 * (axis1.Length + axis2.Length);

			if (avgLength < Geometry.Epsilon.SpaceEpsilon)
			{
				// avgLength is near zero
				return null;
			}

			Trans ellipseTransform = ellipse.WorldTrans;
			// A singular world transform has no inverse. The straight then cannot be mapped into
			// the ellipse frame, so there is no result.
			Trans transform = ellipseTransform.Inverse;
			if (transform == null)
			{
				return null;
			}

			// scale to radius one
			double radius = 1.0 / avgLength;

			// scale ellipse down to radius 1
			Trans scaleTrans = new Trans(avgLength, 0, 0, avgLength, 0, 0);

			// scale elipse from radius 1 to 'avgLength'.
			Trans scaleTrans1 = new Trans(radius, 0, 0, radius, 0, 0);

			// all comined transforms
			transform *= scaleTrans;
			Trans resultTransform = scaleTrans1 * ellipseTransform;

			// transform all objects to the ellipse coordinate system
			Straight tempStraight = straight.Transform(transform);
			// In the scaled frame, the ellipse becomes the circle of radius avgLength about the
			// origin. The crossing then reduces to a straight-circle problem.
			Circle unitCircle = Circle.CreateCircle(Point.Null, avgLength);

			// calculate intersections with the circle
			List<Point> intersections = Intersection(tempStraight, unitCircle);
			if (intersections != null)
			{
				for (int i = 0; i < intersections.Count; ++i)
				{
					intersections[i] = resultTransform.Transform(intersections[i]);
				}
			}

			// An empty list is turned into null, so callers see null for every no-crossing case.
			if ((intersections == null) || (intersections.Count <= 0))
			{
				return null;
			}
			return intersections;
		}

		/// <summary>
		/// Calculates the intersections of an elliptic arc with a straight.
		/// </summary>
		/// <param name="arc">The elliptic arc, may be null.</param>
		/// <param name="straight">The straight, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">arc or straight are null.</exception>
		public static List<Point> Intersection(this EllipticArc arc, Straight straight)
		{
			return Intersection(straight, arc);
		}

		/// <summary>
		/// Calculates the intersections of a straight and an elliptic arc.
		/// </summary>
		/// <param name="straight">The straight, may be null.</param>
		/// <param name="arc">The elliptic arc, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">straight or arc are null.</exception>
		public static List<Point> Intersection(this Straight straight, EllipticArc arc)
		{
			if (straight == null)
			{
				throw new ArgumentNullException(nameof(straight), $"{nameof(straight)} must not be null");
			}

			if (arc == null)
			{
				throw new ArgumentNullException(nameof(arc), $"{nameof(arc)} must not be null");
			}

			// build IEllipticArc
			List<Point> intersections = Intersection(straight, arc.BaseEllipse);
			if (intersections == null)
			{
				return null;
			}

			List<Point> result = null;
			foreach (Point intersection in intersections)
			{
				if (arc.ProjectionPointIsOn(intersection))
				{
					if (result == null)
					{
						result = new List<Point>();
					}
					result.Add(intersection);
				}
			}
			return result;
		}

		/// <summary>
		/// Calculates the intersection of a line and a straight.
		/// </summary>
		/// <param name="line">The line, may be null.</param>
		/// <param name="straight">The straight, may be null.</param>
		/// <returns>A Point or null if there is no intersection point.</returns>
		public static Point? Intersection(this Line line, Straight straight)
		{
			return Intersection(straight, line);
		}

		/// <summary>
		/// Calculates the intersections of a straight with a polygon.
		/// </summary>
		/// <param name="straight">The straight, may be null.</param>
		/// <param name="polygon">The polygon, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		/// <exception cref="ArgumentNullException">straight or polygon are null.</exception>
		public static List<Point> Intersection(this Straight straight, D2Polygon polygon)
		{
			return Intersection(polygon, straight);
		}

		/// <summary>
		/// Calculates the intersection of a polygon with a straight.
		/// </summary>
		/// <param name="polygon">The polygon, may be null.</param>
		/// <param name="straight">The straight, may be null.</param>
		/// <returns>List of intersection points or null in case of empty intersections.</returns>
		public static List<Point> Intersection(this D2Polygon polygon, Straight straight)
		{
			if (polygon == null)
			{
				throw new ArgumentNullException(nameof(polygon), $"{nameof(polygon)} must not be null");
			}

			if (straight == null)
			{
				throw new ArgumentNullException(nameof(straight), $"{nameof(straight)} must not be null");
			}

			// calculate outer boundary
			IEnumerable<Point> result = PolylineTools.Intersection (straight, polygon.OuterBoundary.Points, true);
			// A straight that misses the outer boundary returns null at once, and holes are not
			// examined then. A hole lies inside the outer boundary, so the straight could not
			// cross it either.
			if (result == null)
			{
				return null;
			}

			List<Point> xResult = result.ToList();
			if (xResult.Count == 0)
			{
				return null;
			}

			// and the holes
			if (polygon.HasHoles)
			{
				foreach (Polygon hole in polygon.Holes)
				{
					result = PolylineTools.Intersection(straight, hole.Points, true);
					if (result != null)
					{
						xResult.AddRange(result);
					}
				}
			}

			// Sorting along the straight comes first so that points shared by the outer boundary
			// and a hole are neighbours when equal points are removed.
			straight.SortAlongDirection(xResult);

			CollectionTools.RemoveEqual(xResult);
			return xResult;
		}

		/// <summary>
		/// Calculates the intersection of a straight with another.
		/// </summary>
		/// <param name="straight1">The first straight, may be null.</param>
		/// <param name="straight2">The second straight, may be null.</param>
		/// <returns>A Point or null if there is no intersection point.</returns>
		public static Point? Intersection(this Straight straight1, Straight straight2)
		{
			if (straight1 == null)
			{
				throw new ArgumentNullException(nameof(straight1), $"{nameof(straight1)} must not be null");
			}

			if (straight2 == null)
			{
				throw new ArgumentNullException(nameof(straight2), $"{nameof(straight2)} must not be null");
			}

			// Are these the same objects?
			if (straight1 == straight2)
			{
				return null;
			}

			// The stored direction is passed without a zero check. A zero direction ends up as the
			// parallel case inside the helper.
			return IntersectionStraightStraightUnchecked(straight1.Point, straight1.Direction, straight2.Point, straight2.Direction);
		}
		#endregion

		#region 2d straight straight

		/// <summary>
		/// Calculates the intersection of two straights.
		/// </summary>
		/// <param name="point1">The base point of the first straight.</param>
		/// <param name="direction1">The direction of the first straight.</param>
		/// <param name="point2">The base point of the second straight.</param>
		/// <param name="direction2">The direction of the second straight.</param>
		/// <returns>A Point or null if there is no intersection point.</returns>
		public static Point? IntersectionStraightStraight(in Point point1, in Vector direction1, in Point point2, in Vector direction2)
		{
			// A zero direction defines no straight, so it is rejected before the unchecked helper
			// runs.
			if (direction1.IsNull || direction2.IsNull)
			{
				return null;
			}

			return IntersectionStraightStraightUnchecked(point1, direction1.Normalized, point2, direction2);
		}
		#endregion

		#region IntersectionStraightHorizontal IntersectionStraightVertical

		/// <summary>
		/// Calculates the intersection of a straight with a horizontal one.
		/// </summary>
		/// <param name="point1">The base point of the straight.</param>
		/// <param name="direction1">The direction of the straight.</param>
		/// <param name="y2">The y-coordinate of the horizontal straight.</param>
		/// <returns>A point or null if there is no intersection point.</returns>
		public static Point? IntersectionStraightHorizontal(in Point point1, in Vector direction1, double y2)
		{
			if (direction1.Y.IsEpsilonEqual (0))
			{
				return null;
			}

			// The offset along x is proportional to the height to climb divided by the y slope.
			// Example: point (1,0), direction (1,2), y2 = 4 gives dx = 2, so the result is (3,4).
			// A horizontal direction never meets another horizontal once, so it returns null.
			double dx = (y2 - point1.Y) * direction1.X / direction1.Y;
			return new Point(point1.X + dx, y2);
		}

		/// <summary>
		/// Calculates the intersection of a straight with a vertical one.
		/// </summary>
		/// <param name="point1">The base point of the straight.</param>
		/// <param name="direction1">The direction of the straight.</param>
		/// <param name="x2">The x-coordinate of the vertical straight.</param>
		/// <returns>A point or null if there is no intersection point.</returns>
		public static Point? IntersectionStraightVertical(in Point point1, in Vector direction1, double x2)
		{
			if (direction1.X.IsEpsilonEqual (0))
			{
				return null;
			}

			// This mirrors the horizontal case with x and y swapped. Example: point (0,1),
			// direction (2,1), x2 = 4 gives dy = 2, so the result is (4,3).
			double dy = (x2 - point1.X) * direction1.Y / direction1.X;
			return new Point(x2, point1.Y + dy);
		}
		#endregion

		#region Helpers

		/// <summary>
		/// No null or zero-length check is made here. A zero direction makes d zero and returns
		/// null, and the scale of direction1 only rescales h1, not the result point.
		/// </summary>
		internal static Point? IntersectionStraightStraightUnchecked(in Point point1, in Vector direction1, in Point point2, in Vector direction2)
		{
			double x1dir = direction1.X;
			double y1dir = direction1.Y;
			double x2dir = direction2.X;
			double y2dir = direction2.Y;

			double xStart1 = point1.X;
			double yStart1 = point1.Y;
			double xStart2 = point2.X;
			double yStart2 = point2.Y;

			// d is the 2D cross product of the directions. It is zero for parallel or coincident
			// straights, which then have no single crossing.
			double d = x1dir * y2dir - y1dir * x2dir;

			if (Math.Abs(d) < Geometry.Epsilon.NumericEpsilon)
			{
				// Geraden verlaufen parallel
				return null;
			}

			// h1 is the parameter along the first straight where the crossing lies, with the
			// second direction used as given. Example: point1 (0,0), direction1 (1,0), point2
			// (2,-1), direction2 (0,1) gives d = 1 and h1 = 2, so the result is (2,0).
			double h1 = ((yStart1 - yStart2) * x2dir - (xStart1 - xStart2) * y2dir) / d;

			double resultX = xStart1 + h1 * x1dir;
			double resultY = yStart1 + h1 * y1dir;

			return new Point(resultX, resultY);
		}
		#endregion

		/// <summary>
		/// Calculates the intersection of a straight and a line.
		/// </summary>
		/// <returns>A Point or null if there is no intersection point.</returns>
		public static Point? Intersection(this Straight straight, Line line)
		{
			if (straight == null)
			{
				throw new ArgumentNullException(nameof(straight), $"{nameof(straight)} must not be null");
			}

			if (line == null)
			{
				throw new ArgumentNullException(nameof(line), $"{nameof(line)} must not be null");
			}

			Point? point = IntersectionStraightStraight(straight.Point, straight.Direction, line.BeginPoint, line.Vector);
			return point.HasValue && line.ProjectionPointIsOn(point.Value) ? point : null;
		}

		/// <summary>
		/// Intersection point of two line segments; null if they are parallel or do not meet.
		/// </summary>
		internal static Point? IntersectionLineLine(in Point begin1, in Point end1, in Point begin2, in Point end2)
		{
			Point? point = IntersectionStraightStraight(begin1, end1 - begin1, begin2, end2 - begin2);
			if (!point.HasValue)
			{
				return null;
			}

			return Line.ProjectionPointIsOn(begin1, end1, point.Value, Epsilon.SpaceEpsilon)
				&& Line.ProjectionPointIsOn(begin2, end2, point.Value, Epsilon.SpaceEpsilon) ? point : null;
		}

		/// <summary>
		/// Intersection points of two circles: null for the same circle, an empty list if they do not
		/// meet, one point where they touch.
		/// </summary>
		private static List<Point> IntersectionCircleCircle(in Point center1, double radius1, in Point center2, double radius2)
		{
			Vector v = center2 - center1;
			double d = v.Length;
			if (d < Epsilon.SpaceEpsilon)
			{
				return radius1.IsEpsilonEqual(radius2) ? null : new List<Point>();
			}

			if (d > radius1 + radius2 + Epsilon.SpaceEpsilon || d < Math.Abs(radius1 - radius2) - Epsilon.SpaceEpsilon)
			{
				return new List<Point>();
			}

			// a is the distance from center1 to the chord through the intersection points.
			double a = (radius1 * radius1 - radius2 * radius2 + d * d) / (2.0 * d);
			double h2 = radius1 * radius1 - a * a;
			Vector u = v / d;
			Point foot = center1 + u * a;
			if (h2 <= Epsilon.SpaceEpsilon * Epsilon.SpaceEpsilon)
			{
				return new List<Point> { foot };
			}

			Vector offset = u.OrthogonalOnTheLeft * Math.Sqrt(h2);
			return new List<Point> { foot + offset, foot - offset };
		}

		/// <summary>
		/// Intersection points of a straight and a circle: null if they do not meet, one point where
		/// the straight touches the circle.
		/// </summary>
		private static List<Point> IntersectionStraightCircle(in Point point, in Vector direction, in Point center, double radius)
		{
			Vector u = direction.Normalized;
			Point foot = point + u * (center - point).DotProduct(u);
			double distance = foot.Distance(center);
			if (distance > radius + Epsilon.SpaceEpsilon)
			{
				return null;
			}

			double h2 = radius * radius - distance * distance;
			if (h2 <= Epsilon.SpaceEpsilon * Epsilon.SpaceEpsilon)
			{
				return new List<Point> { foot };
			}

			Vector offset = u * Math.Sqrt(h2);
			return new List<Point> { foot - offset, foot + offset };
		}

		/// <summary>
		/// For two arcs on the same circle: the end points of each arc that lie on the other arc, that
		/// is the limits of their overlap; null if they do not overlap.
		/// </summary>
		private static List<Point> IntersectionOnSameBaseCircle(Arc arc1, Arc arc2)
		{
			List<Point> result = null;
			foreach (Point point in new[] { arc1.BeginPoint, arc1.EndPoint })
			{
				if (arc2.ProjectionPointIsOn(point))
				{
					result = result ?? new List<Point>();
					CollectionTools.AddUnique(result, point, (p1, p2) => p1.IsEpsilonEqual(p2));
				}
			}

			foreach (Point point in new[] { arc2.BeginPoint, arc2.EndPoint })
			{
				if (arc1.ProjectionPointIsOn(point))
				{
					result = result ?? new List<Point>();
					CollectionTools.AddUnique(result, point, (p1, p2) => p1.IsEpsilonEqual(p2));
				}
			}

			return result;
		}
	}
}
