#region using

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#endregion

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// polyline hack
	/// </summary>
	public static partial class PolylineTools
	{
		#region public

		#region searchable points

		/// <summary>
		/// handle both, endpoints and midpoints - use with care as the points
		/// might not be connected at all
		/// </summary>
		/// <param name="points">points</param>
		/// <param name="receiver">receiver</param>
		public static void ProcessSearchablePoints(IList<Point> points,
			Action<Point, PointSnapTypes> receiver)
		{
			if (points == null)
				throw new ArgumentNullException("points", "points must not be null");

			if (receiver == null)
				throw new ArgumentNullException("receiver", "receiver must not be null");

			// Endpoints are reported even for zero or one point, so a single point still yields
			// one endpoint and no midpoint.
			foreach (Point point in points)
				receiver(point, PointSnapTypes.Endpoint);

			if (points.Count < 2)
				return;

			// Pairs each point with its predecessor, wrapping to the last one, so the closing
			// segment's midpoint is always reported even for open polylines. Two points give their
			// midpoint twice.
			for (int i = 0; i < points.Count; i++)
			{
				int j = (i == 0) ? points.Count - 1 : (i - 1);

				receiver(Point.Midpoint(points[j], points[i]), PointSnapTypes.Midpoint);
			}
		}

		/// <summary>
		/// handle both, endpoints and midpoints - use with care as the points
		/// might not be connected at all
		/// </summary>
		/// <param name="points">points</param>
		/// <param name="receiver">receiver</param>
		public static void ProcessSearchablePoints(IList<D3Point> points,
			Action<D3Point, PointSnapTypes> receiver)
		{
			if (points == null)
				throw new ArgumentNullException("points", "points must not be null");

			if (receiver == null)
				throw new ArgumentNullException("receiver", "receiver must not be null");

			// Same order as the 2D overload: every endpoint first, then every midpoint.
			foreach (D3Point point in points)
				receiver(point, PointSnapTypes.Endpoint);

			if (points.Count < 2)
				return;

			for (int i = 0; i < points.Count; i++)
			{
				// The wrap from index 0 to the last point adds the closing segment; for three
				// points the midpoints come out as (2,0), (0,1), (1,2).
				int j = (i == 0) ? points.Count - 1 : (i - 1);

				receiver(D3Point.Midpoint(points[j], points[i]), PointSnapTypes.Midpoint);
			}
		}

		#endregion

		#region line tools

		/// <summary>
		/// collection of intersection points
		/// </summary>
		/// <typeparam name="T">curve</typeparam>
		/// <param name="curve">curve</param>
		/// <param name="points">points</param>
		/// <returns>sorted collection (no duplicates)</returns>
		public static IEnumerable<Point> Intersection<T>(this T curve, IList<Point> points)
			where T : class, ICurve
		{
			return Intersection(curve, points, false);
		}

		/// <summary>
		/// collection of intersection points
		/// </summary>
		/// <typeparam name="T">curve</typeparam>
		/// <param name="curve">curve</param>
		/// <param name="points">points</param>
		/// <param name="closed">connect last and first point</param>
		/// <returns>sorted collection (no duplicates)</returns>
		public static IEnumerable<Point> Intersection<T>(this T curve,
			IList<Point> points, bool closed)
			where T : class, ICurve
		{
			if (curve is null)
				throw new ArgumentNullException(nameof(curve), "curve must not be null");

			if (points is null)
				throw new ArgumentNullException(nameof(points), "points must not be null");

			// Fewer than two points form no segment, so the result is null rather than an empty
			// set.
			if (points.Count < 2)
				return null;

			// The set both sorts the hits and drops points that PointSetComparer treats as equal,
			// so a hit at a shared vertex of two adjacent segments appears once.
			SortedSet<Point> resultSet = new SortedSet<Point>(new PointSetComparer());

			for (int i = 1; i < points.Count; i++)
			{
#pragma warning disable CA1062 // LANGUAGE: this is within scope
				IList<Point> temp = Intersections.Intersection(
					new Line(points[i - 1], points[i]), curve);
#pragma warning restore CA1062 // LANGUAGE: this is within scope

				if (temp != null)
					foreach (Point p in temp)
						resultSet.Add(p);
			}

			// handle closed
			if (closed && points.Count > 2)
			{
				IList<Point> temp = Intersections.Intersection(new Line(
					points[points.Count - 1], points[0]), curve);

				if (temp != null)
					foreach (Point p in temp)
						resultSet.Add(p);
			}

			// Callers get null, never an empty set, when nothing intersects.
			return (resultSet.Count <= 0) ? null : resultSet;
		}

		/// <summary>
		/// enclosing box
		/// </summary>
		/// <param name="points">points</param>
		/// <returns>box</returns>
		public static Box GetBox(IEnumerable<Point> points)
		{
			if (points == null)
				throw new ArgumentNullException("points", "points must not be null");

			return Box.CreateBox(points);
		}

		/// <summary>
		/// enclosing box
		/// </summary>
		/// <param name="points">points</param>
		/// <returns>box</returns>
		public static D3Box GetBox(IEnumerable<D3Point> points)
		{
			if (points == null)
				throw new ArgumentNullException("points", "points must not be null");

			return D3Box.CreateBox(points);
		}

		/// <summary>
		/// outline with constant distance
		/// </summary>
		/// <param name="points">points</param>
		/// <param name="displacement">displacement</param>
		/// <returns>sorted list of points</returns>
		public static List<Point> GetShifted(IList<Point> points,
			double displacement)
		{
			if (points is null)
			{
				throw new ArgumentNullException(
					nameof(points), $@"{nameof(points)} must not be null");
			}

			// An input that fails validation gives null instead of an exception, so callers must
			// check the result.
			QuickValidatedPolygon polygon = QuickValidatedPolygon.CreateValidPolygon(points);

			if (!polygon.IsValid)
				return null;

			PolygonEquidistantGenerator generator = new PolygonEquidistantGenerator(
				polygon, displacement, true);

			return generator.Generate();
		}

		/// <summary>
		/// outline with constant distance
		/// </summary>
		/// <param name="points">points</param>
		/// <param name="displacements">displacements</param>
		/// <returns>sorted list of points</returns>
		public static List<Point> GetShifted(IList<Point> points,
			IList<double> displacements)
		{
			if (points is null)
			{
				throw new ArgumentNullException(
					nameof(points), $@"{nameof(points)} must not be null");
			}

			if (displacements is null)
			{
				throw new ArgumentNullException(
					nameof(displacements), $@"{nameof(displacements)} must not be null");
			}

			// At least one displacement is required; how a count differing from the number of
			// edges is handled is left to the generator.
			if (displacements.Count == 0)
			{
				throw new ArgumentException(
					@"displacements list must not be empty", nameof(displacements));
			}

			QuickValidatedPolygon polygon = QuickValidatedPolygon.CreateValidPolygon(points);

			if (!polygon.IsValid)
				return null;

			PolygonEquidistantGenerator generator = new PolygonEquidistantGenerator(
				polygon, displacements, true);

			return generator.Generate();
		}

		/// <summary>
		/// distance to another point - measured from first point to projection on
		/// the other region
		/// </summary>
		/// <param name="points">points</param>
		/// <param name="point">external point</param>
		/// <param name="asPolygon">connect last and first point</param>
		/// <returns>distance</returns>
		public static double Distance(IList<Point> points, in Point point,
			bool asPolygon)
		{
			// Only the distance half of the nearest-point result is used here.
			return NearestPoint(points, point, asPolygon).Item2;
		}

		/// <summary>
		/// polyline length
		/// </summary>
		/// <param name="points">points</param>
		/// <param name="asPolygon">connect last and first point</param>
		/// <returns>length</returns>
		public static double Length(IList<Point> points, bool asPolygon)
		{
			if (points is null)
			{
				throw new ArgumentNullException(
					nameof(points), $@"{nameof(points)} must not be null");
			}

			int count = points.Count;
			double result = 0.0;

			// Zero or one point gives length 0.0, and the closing segment is skipped as well even
			// when asPolygon is set.
			if (count >= 2)
			{
				for (int i = 1; i < count; i++)
				{
					result += points[i - 1].Distance(points[i]);
				}

				if (asPolygon)
				{
					// For two points with asPolygon the same segment is counted twice, e.g.
					// (0,0)-(3,4) gives 10, not 5.
					result += points[0].Distance(points[count - 1]);
				}
			}

			return result;
		}

		/// <summary>
		/// polyline length
		/// </summary>
		/// <param name="points">points</param>
		/// <param name="asPolygon">connect last and first point</param>
		/// <returns>length</returns>
		public static double Length(IList<D3Point> points, bool asPolygon)
		{
			if (points == null)
				throw new ArgumentNullException("points", "points must not be null");

			int count = points.Count;
			double result = 0.0;

			// handle the simple cases inline - beware of the polygon attribute
			if (count >= 2)
			{
				for (int i = 1; i < count; i++)
				{
					result += points[i - 1].Distance(points[i]);
				}

				if (asPolygon)
				{
					// As in the 2D overload, two points with asPolygon count their segment twice.
					result += points[0].Distance(points[count - 1]);
				}
			}

			return result;
		}

		/// <summary>
		/// projection of points onto a straight line
		/// </summary>
		/// <param name="points">points</param>
		/// <param name="straightPoint">anchor point on straight</param>
		/// <param name="straightDirection">direction vector of straight</param>
		/// <returns>resulting straight</returns>
		public static Line ProjectionOnStraight(IEnumerable<Point> points,
			in Point straightPoint, in Vector straightDirection)
		{
			if (points is null)
			{
				throw new ArgumentNullException(
					nameof(points), $@"{nameof(points)} must not be null");
			}

			// A zero direction would make the extreme-point search and the projection meaningless,
			// so it is rejected up front.
			if (straightDirection.IsNull)
			{
				throw new ArgumentException(
					@"direction vector must not be null", nameof(straightDirection));
			}

			// The two extreme points along the direction, projected onto the straight, give the
			// shortest segment covering every projected point.
			Point minPoint = FarthermostPoint(points, straightDirection.Reversed);
			Point maxPoint = FarthermostPoint(points, straightDirection);

			return new Line(Straight.Projection(straightPoint,
				straightDirection, minPoint), Straight.Projection(
				straightPoint, straightDirection, maxPoint));
		}

		/// <summary>
		/// create an automatic polyline between the given points on
		/// horizontal and vertical lines - maximum number of points is 4
		/// </summary>
		/// <param name="startPoint">known point</param>
		/// <param name="targetPoint">unknown point</param>
		/// <returns>result (cannot be null)</returns>
		public static PointList RegularConnectionPoints(in Point startPoint,
			in Point targetPoint)
		{
			List<Point> buffer = new List<Point>(4);

			double deltaX = targetPoint.X - startPoint.X;
			double deltaY = targetPoint.Y - startPoint.Y;

			double absDeltaX = Math.Abs(deltaX);
			double absDeltaY = Math.Abs(deltaY);

			// points on a common horizontal or vertical line
			if (absDeltaX <= Epsilon.SpaceEpsilon || absDeltaY <= Epsilon.SpaceEpsilon)
				return PointList.Create(buffer);

			// end points
			bool condition = (Math.Abs(absDeltaX - absDeltaY) >=
				Epsilon.ComponentEpsilon);

			// The two corner points of the axis-aligned rectangle spanned by start and target; byY
			// shares start's X, byX shares start's Y.
			Point byY = new Point(startPoint.X, targetPoint.Y);
			Point byX = new Point(targetPoint.X, startPoint.Y);

			// start
			buffer.Add(byY);

			// L-turn 1, if needed
			if (condition)
			{
				// vertical line length has to be enough for turns
				if (absDeltaX < absDeltaY)
				{
					// Vertical span is the longer one: step from byY along Y towards the start by
					// absDeltaX. Example start (0,0), target (2,5): byY (0,5), turn point (0,3).
					buffer.Add(new Point(byY.X, deltaY < 0.0 ?
						byY.Y + absDeltaX : byY.Y - absDeltaX));
				}
				else
				{
					// Horizontal span is the longer one: step from byY along X towards the target
					// by absDeltaY. Example start (0,0), target (5,2): byY (0,2), turn point
					// (2,2).
					buffer.Add(new Point(deltaX < 0.0 ?
						byY.X - absDeltaY : byY.X + absDeltaY, byY.Y));
				}
			}

			// the opposite endpoint
			buffer.Add(byX);

			// L-turn 2, if needed
			if (condition)
			{
				// vertical line length has to be enough for turns
				if (absDeltaX < absDeltaY)
				{
					// Mirror of the first turn at the other corner. For start (0,0), target (2,5):
					// byX (2,0), turn point (2,2).
					buffer.Add(new Point(byX.X, deltaY < 0.0 ?
						byX.Y - absDeltaX : byX.Y + absDeltaX));
				}
				else
				{
					// Mirror of the first turn. For start (0,0), target (5,2): byX (5,0), turn
					// point (3,0).
					buffer.Add(new Point(deltaX < 0.0 ?
						byX.X + absDeltaY : byX.X - absDeltaY, byX.Y));
				}
			}

			return PointList.Create(buffer);
		}

		#endregion

		#endregion

		/// <summary>
		/// Tests whether a point lies on an edge of the polyline (with the closing edge if asPolygon).
		/// </summary>
		/// <returns>OutsideBox if the point is outside the box of the points, OnEdge if it is on an
		/// edge, otherwise NotOnEdge.</returns>
		public static OnEdgeState PointIsOnEdge(IList<Point> points, in Point point, bool asPolygon)
		{
			if (points is null)
			{
				throw new ArgumentNullException(nameof(points), $@"{nameof(points)} must not be null");
			}
			Box box = GetBox(points).Enlarge(Epsilon.SpaceEpsilon, Epsilon.SpaceEpsilon);
			if (!box.IsValid || !box.ContainsPointInstable(point))
			{
				return OnEdgeState.OutsideBox;
			}
			int count = asPolygon ? points.Count : points.Count - 1;
			for (int i = 0; i < count; i++)
			{
				if (Line.Distance(points[i], points[(i + 1) % points.Count], point) < Epsilon.SpaceEpsilon)
				{
					return OnEdgeState.OnEdge;
				}
			}
			return points.Count == 1 && points[0].Distance(point) < Epsilon.SpaceEpsilon ? OnEdgeState.OnEdge : OnEdgeState.NotOnEdge;
		}

		/// <summary>
		/// Tests whether a point lies on an edge of the 3D polyline (with the closing edge if asPolygon).
		/// </summary>
		public static bool PointIsOnEdge(IList<D3Point> points, in D3Point point, bool asPolygon)
		{
			return points.Count > 0 && Distance(points, point, asPolygon) < Epsilon.SpaceEpsilon;
		}

		/// <summary>
		/// Distance of a point from the 3D polyline (with the closing edge if asPolygon).
		/// </summary>
		public static double Distance(IList<D3Point> points, in D3Point point, bool asPolygon)
		{
			if (points is null)
			{
				throw new ArgumentNullException(nameof(points), $@"{nameof(points)} must not be null");
			}
			double result = points[0].Distance(point);
			int count = asPolygon ? points.Count : points.Count - 1;
			for (int i = 0; i < count; i++)
			{
				result = Math.Min(result, D3Line.Distance(points[i], points[(i + 1) % points.Count], point));
			}
			return result;
		}

		/// <summary>
		/// Nearest point of the polyline (with the closing edge if asPolygon) and its distance.
		/// </summary>
		public static Tuple<Point, double> NearestPoint(IList<Point> points, in Point point, bool asPolygon)
		{
			if (points is null)
			{
				throw new ArgumentNullException(nameof(points), $@"{nameof(points)} must not be null");
			}
			Point best = points[0];
			double bestDistance = best.Distance(point);
			int count = asPolygon ? points.Count : points.Count - 1;
			for (int i = 0; i < count; i++)
			{
				Point candidate = Line.NearestPoint(points[i], points[(i + 1) % points.Count], point);
				double distance = candidate.Distance(point);
				if (distance < bestDistance)
				{
					best = candidate;
					bestDistance = distance;
				}
			}
			return Tuple.Create(best, bestDistance);
		}

		/// <summary>
		/// The point that lies farthest in the given direction; the first one on a tie.
		/// </summary>
		private static Point FarthermostPoint(IEnumerable<Point> points, in Vector direction)
		{
			Point result = default;
			double max = double.NegativeInfinity;
			foreach (Point p in points)
			{
				double d = p.ToVector().DotProduct(direction);
				if (d > max)
				{
					max = d;
					result = p;
				}
			}
			if (double.IsNegativeInfinity(max))
			{
				throw new ArgumentException("points must not be empty", nameof(points));
			}
			return result;
		}

		/// <summary>
		/// Removes equal successive points and the middle points of collinear successive segments of an
		/// open polyline; the end points stay.
		/// </summary>
		public static void CompressPolyline(List<Point> points)
		{
			if (points is null)
			{
				throw new ArgumentNullException(nameof(points), $@"{nameof(points)} must not be null");
			}
			CollectionTools.RemoveEqual(points);
			for (int i = points.Count - 2; i > 0; i--)
			{
				if (i + 1 < points.Count && Line.Distance(points[i - 1], points[i + 1], points[i]) < Epsilon.SpaceEpsilon)
				{
					points.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// Removes equal successive points and the middle points of collinear successive segments of an
		/// open 3D polyline; the end points stay.
		/// </summary>
		public static void CompressPolyline(List<D3Point> points)
		{
			if (points is null)
			{
				throw new ArgumentNullException(nameof(points), $@"{nameof(points)} must not be null");
			}
			CollectionTools.RemoveEqual(points);
			for (int i = points.Count - 2; i > 0; i--)
			{
				if (i + 1 < points.Count && D3Line.Distance(points[i - 1], points[i + 1], points[i]) < Epsilon.SpaceEpsilon)
				{
					points.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// Inserts the point into the open polyline on its nearest segment, unless it equals a vertex.
		/// </summary>
		public static void InsertPoint(List<Point> points, in Point point)
		{
			if (points is null)
			{
				throw new ArgumentNullException(nameof(points), $@"{nameof(points)} must not be null");
			}
			int bestIndex = -1;
			double bestDistance = double.MaxValue;
			for (int i = 0; i + 1 < points.Count; i++)
			{
				if (points[i].Distance(point) < Epsilon.SpaceEpsilon || points[i + 1].Distance(point) < Epsilon.SpaceEpsilon)
				{
					return;
				}
				double distance = Line.Distance(points[i], points[i + 1], point);
				if (distance < bestDistance)
				{
					bestDistance = distance;
					bestIndex = i;
				}
			}
			if (bestIndex >= 0)
			{
				points.Insert(bestIndex + 1, point);
			}
		}
	}
}
