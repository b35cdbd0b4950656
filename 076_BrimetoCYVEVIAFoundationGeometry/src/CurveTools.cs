/*
 * Extension helpers for 2D curves: conversion, partitioning, parallels, tangent lines between
 * circles, merging collinear lines, and cutting curves and polygons against face domains. The
 * central cutting path collects the intersection points of a curve with a face's edges, sorts them
 * along the curve and brackets them with the curve's begin and end points. It then cuts the curve
 * into pieces between neighbouring points and classifies each piece by testing its midpoint
 * against the face. Containment results are combined from these piece tests, and receivers get the
 * pieces in curve order.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	public static partial class CurveTools
	{
		public static Straight ToStraight(this Line line)
		{
			if (line == null)
				throw new ArgumentNullException("line", "line must not be null");
			
			Vector vector = line.Vector;
			
			// A zero-length line has no direction, so no straight can be built and null is
			// returned instead.
			if (vector.IsNull)
				return null;
			
			return Straight.CreateStraight(line.BeginPoint, vector);
		}
		
		public static Point? GetProjectionPoint(this ICurveBounded curve, in Point point)
		{
			if (curve == null)
				throw new ArgumentNullException("curve", "curve must not be null");
			var target = curve as IPointProjectionTarget;
			
			// Curves that cannot project points give null rather than an exception.
			if (target == null)
				return null;
			return target.Projection(point);
		}
		
		/// <summary>
		/// Builds a frame with its origin at the curve's begin point, the x axis along the
		/// normalized begin tangent and the y axis perpendicular to its left; the result is null
		/// when the begin tangent is the zero vector.
		/// </summary>
		public static Trans CreateCurveCoordinateSystem(this ICurveBounded curve)
		{
			if (curve == null)
				throw new ArgumentNullException("curve", "curve must not be null");
			
			var xAxis = curve.TangentBegin;
			
			if (xAxis.IsNull)
				return null;
			
			xAxis = xAxis.Normalized;
			
			return new Trans(curve.BeginPoint, xAxis, xAxis.OrthogonalOnTheLeft);
		}
		
		public static List<Point> PartitionLineByLength(this Line line, double desiredSegmentLength)
		{
			if (line == null)
				throw new ArgumentNullException("line", "line must not be null");
			
			if (desiredSegmentLength <= Epsilon.SpaceEpsilon)
				throw new ArgumentException("desired segment length must be greater than epsilon", "desiredSegmentLength");
			
			// Ceiling only sizes the list; the real piece count comes from the overload below,
			// which can differ when the quotient is within epsilon of a whole number.
			int count = (int)Math.Ceiling(line.Length / desiredSegmentLength);
			var points = new List<Point>() { Capacity = 1 + count };
			points.Add(line.BeginPoint);
			
			// Each piece hands over its end point, so with the begin point added first the list
			// holds every division point exactly once.
			PartitionLineByLength(line, desiredSegmentLength, (p1, p2) => points.Add(p2));
			
			return points;
		}
		
		public static void PartitionLineByLength(this Line line, double desiredSegmentLength, Action<Point, Point> receiver)
		{
			if (line == null)
				throw new ArgumentNullException("line", "line must not be null");
			
			if (receiver == null)
				throw new ArgumentNullException("receiver", "receiver must not be null");
			
			if (desiredSegmentLength <= Epsilon.SpaceEpsilon)
				throw new ArgumentException("desired segment length must be greater than epsilon", "desiredSegmentLength");
			
			// The count rounds up unless the quotient is within epsilon of a whole number; length
			// 10 with desired length 3 gives 3.33, so 4 pieces of 2.5, while length 9 with desired
			// length 3 gives exactly 3 pieces.
			double quotient = line.Length / desiredSegmentLength;
			int count = (int) quotient;
			
			if (!quotient.IsEpsilonEqual(count))
				++count;
			
			PartitionLineByCount(line, count, receiver);
		}
		
		/// <summary>
		/// Picks the face domain type from the runtime type of the dividing curve; any other curve
		/// type throws NotSupportedException.
		/// </summary>
		public static IFaceDomain CreateFaceDomain(this ICurvePath divisionCurve, bool outer)
		{
			if (divisionCurve == null)
				throw new ArgumentNullException("divisionCurve", "division curve must not be null");
			
			if (divisionCurve is Straight)
				return new FaceDomainVelroTia(divisionCurve as Straight, outer);
			
			if (divisionCurve is Circle)
				return new FaceDomainCircle(divisionCurve as Circle, outer);
			
			if (divisionCurve is Ellipse)
				return new FaceDomainEllipse(divisionCurve as Ellipse, outer);
			
			throw new NotSupportedException("curve type not supported");
		}
		
		public static bool? TestPolygonSide(this Straight straight, IList<Point> points, bool leftSide, double epsilon)
		{
			if (points == null)
				throw new ArgumentNullException("points", "points must not be null");
			
			if (points.Count == 0)
				throw new ArgumentException("points list must not be empty", "points");
			
			if (straight == null)
				throw new ArgumentNullException("straight", "straight must not be null");
			
			return PolygonTools.TestPolygonSide(points, straight, leftSide, epsilon);
		}
		
		public static IList<Point> CutConvexPolygon(this Straight straight, IList<Point> polygon, bool keepLeftSide)
		{
			if (polygon == null)
				throw new ArgumentNullException("polygon", "polygon must not be null");
			if (polygon.Count == 0)
				throw new ArgumentException("polygon must not be empty", "polygon");
			
			if (straight == null)
				throw new ArgumentNullException("straight", "straight must not be null");
			
			return PolygonTools.CutConvex(polygon, straight, keepLeftSide);
		}
		
		/// <summary>
		/// This overload always passes false for keepOrientation and hands the arguments to
		/// PolygonTools without checking them here.
		/// </summary>
		public static IList<IList<Point>> CutPolygon(this Straight straight, IList<Point> polygon, bool keepLeftSide)
		{
			return PolygonTools.Cut(polygon, straight, keepLeftSide, false);
		}
		
		public static IList<IList<Point>> CutPolygon(this Straight straight, IList<Point> polygon, bool keepLeftSide, bool keepOrientation)
		{
			if (polygon == null)
				throw new ArgumentNullException("polygon", "polygon must not be null");
			if (polygon.Count == 0)
				throw new ArgumentException("polygon must not be empty", "polygon");
			
			if (straight == null)
				throw new ArgumentNullException("straight", "straight must not be null");
			
			return PolygonTools.Cut(polygon, straight, keepLeftSide, keepOrientation);
		}
		
		public static ContainState Contains(this IFaceDomain face, ICurveBounded curve)
		{
			return Cut(curve, face, null, null);
		}
		
		/// <summary>
		/// Bounded curves use the exact cut. Any other shape is approximated by segments with at
		/// most 3 degrees (about 0.052 rad) of sweep each.
		/// </summary>
		public static ContainState Contains(this IFaceDomain face, IVectorizeable vectorizeable)
		{
			if (vectorizeable == null)
				throw new ArgumentNullException("vectorizeable", "vectorizeable must not be null");
			
			if (vectorizeable is ICurveBounded)
			{
				var cb = vectorizeable as ICurveBounded;
				return Cut(cb, face, null, null);
			}
			
			const double maxAngleSweep = 3.0 / 180.0 * Math.PI;
			
			List<Point> points = vectorizeable.Vectorize(maxAngleSweep);
			// Equal neighbouring points would give zero-length segments, so they are removed
			// before testing.
			points.RemoveEqual();
			int count1 = 0, count2 = 0;
			// count1 counts segments fully outside and count2 segments strongly inside. A segment
			// that straddles the boundary, or any mix of the two kinds, returns Inside at once.
			// Only segments all strongly inside give StrongInside; fewer than two points give
			// Outside.
			for (int i = 1; i < points.Count; ++i)
			{
				ContainState cs = (new Line(points[i - 1], points[i])).Cut(face, null, null);
				
				if (cs == ContainState.Inside)
					return ContainState.Inside;
				
				if (cs == ContainState.StrongInside)
				{
					if (count1 > 0)
						return ContainState.Inside;
					
					++count2;
				}
				
				if (cs == ContainState.Outside)
				{
					if (count2 > 0)
						return ContainState.Inside;
					
					++count1;
				}
			}
			
			return count2 > 0 ? ContainState.StrongInside : ContainState.Outside;
		}
		
		public static ContainState Contains(this in Box box, IVectorizeable vectorizeable)
		{
			if (vectorizeable == null)
				throw new ArgumentNullException("vectorizeable", "vectorizeable must not be null");
			
			// An invalid box, or a shape whose bounding box is invalid or does not meet this box,
			// is Outside without further testing.
			if (!box.IsValid)
				return ContainState.Outside;
			
			Box box2 = vectorizeable.Box;
			
			if (!box2.IsValid || box2.AreDisjoint(in box))
				return ContainState.Outside;
			
			// The box is turned into a polygon, and that polygon is then used as the face domain
			// for the segment test above.
			Polygon polygon = Polygon.CreateFromBox(box, false);
			
			if (polygon == null)
				return ContainState.Outside;
			
			return Contains(polygon, vectorizeable);
		}
		
		public static Line TangentConnection(this Circle circle1, Circle circle2, bool onTheLeftSide1, bool onTheLeftSide2)
		{
			if (circle1 == null)
				throw new ArgumentNullException("circle1", "circle1 must not be null");
			if (circle2 == null)
				throw new ArgumentNullException("circle2", "circle2 must not be null");
			
			// Equal side flags ask for the outer tangent that touches both circles on one side;
			// different flags ask for the inner tangent that crosses between them.
			if (onTheLeftSide1 == onTheLeftSide2)
				return SameSideConnection(circle1, circle2, onTheLeftSide1);
			
			return CrossSideConnection(circle1, circle2, onTheLeftSide1);
		}
		
		public static void Cut(this ICurveBounded curve, ICollection<ICurveBounded> cuts, Action<ICurveBounded> remaining)
		{
			if (curve == null)
				throw new ArgumentNullException("curve", "curve must not be null");
			if (cuts == null)
				throw new ArgumentNullException("cuts", "cuts must not be null");
			if (remaining == null)
				throw new ArgumentNullException("remaining", "remaining must not be null");
			
			// Only lines are actually split. Any other curve, or an empty cut collection, is
			// passed on whole as a single piece.
			if (cuts.Count > 0 && curve is Line)
				CutLine(curve as Line, cuts, remaining);
			else
				remaining(curve);
		}
		
		public static ContainState Cut(this ICurveBounded curve, IFaceDomain face, Action<ICurveBounded> inner, Action<ICurveBounded> outer)
		{
			if (curve == null)
				throw new ArgumentNullException("curve", "curve must not be null");
			if (face == null)
				throw new ArgumentNullException("face", "face must not be null");
			
			List<Point> intsecs = GetIntersectionPoints(curve, face);
			
			if (intsecs == null || intsecs.Count == 0)
			{
				// Without intersections the curve lies wholly on one side, so its midpoint
				// decides. Any state other than Outside returns Inside, but the inner receiver is
				// called only for StrongInside.
				ContainState state = face.TestPoint(curve.Midpoint);
				
				if (state == ContainState.Outside)
				{
					if (outer != null)
						outer(curve);
					
					return ContainState.Outside;
				}
				else
				{
					if (inner != null && state == ContainState.StrongInside)
						inner(curve);
					
					return ContainState.Inside;
				}
			}
			
			// Sorting must happen before the end points are added, because the bracketing step
			// expects the inner points already in curve order.
			curve.SortAlongDirection(intsecs);
			
			AddEndpointsToSortedInnerPointList(curve, intsecs);
			return CutFlush(intsecs, curve, face, inner, outer);
		}
		
		public static ContainState Cut(this Straight straight, IList<Point> polygon, Action<Point, Point> inner)
		{
			if (straight == null)
				throw new ArgumentNullException("straight", "straight must not be null");
			if (polygon == null)
				throw new ArgumentNullException("polygon", "polygon must not be null");
			
			// The polygon is moved into a frame where the straight is the x axis. Intervals are
			// found there along y = 0, and each interval's ends are mapped back to world
			// coordinates before being passed to inner.
			Vector dir = straight.Direction;
			var moveToX = new Trans(straight.Point, dir, dir.OrthogonalOnTheLeft);
			Trans moveTo0 = moveToX.Inverse;
			var polyLocal = polygon.CreateTransformed(moveTo0);
			
			var gen = new SinglePatternRayGenerator(0.0, new List<IList<Point>>() { polyLocal });
			gen.GenerateIntersections();
			int count = 0;
			gen.FlushLines((x1, x2) =>
			               {
			               	inner(moveToX.Transform(new Point(x1, 0.0)),
			               	      moveToX.Transform(new Point(x2, 0.0)));
			               	
			               	++count;
			               });
			
			// Inside means at least one interval reached the receiver.
			return count > 0 ? ContainState.Inside : ContainState.Outside;
		}
		
		static List<Point> GetIntersectionPoints(ICurveBounded curve, IFaceDomain face)
		{
			List<Point> points = new List<Point>();
			
			// Points from all edges are pooled without deduplication, so a point where two edges
			// meet can appear twice; later steps skip the equal neighbours this gives.
			face.GetEdges((c) =>
			              {
			              	List<Point> intsecs = Intersections.Intersection(curve, c);
			              	
			              	if (intsecs != null && intsecs.Count > 0)
			              		points.AddRange(intsecs);
			              });
			
			return points;
		}
		
		public static double Distance(this Line line1, Line line2)
		{
			if (line1 == null)
				throw new ArgumentNullException("line1", "line1 must not be null");
			
			if (line2 == null)
				throw new ArgumentNullException("line2", "line2 must not be null");
			
			if (ReferenceEquals(line1, line2))
				return 0.0;
			
			Point? intersection = Intersections.IntersectionLineLine(line1.BeginPoint, line1.EndPoint, line2.BeginPoint, line2.EndPoint);
			
			// Any reported intersection counts as touching, so the distance is zero.
			if (intersection != null)
				return 0.0;
			
			// Otherwise the result is the smallest distance from an end point of either line to
			// the other line.
			double distance1 = Math.Min(line1.Distance(line2.BeginPoint), line1.Distance(line2.EndPoint));
			
			double distance2 = Math.Min(line2.Distance(line1.BeginPoint), line2.Distance(line1.EndPoint));
			
			return Math.Min(distance1, distance2);
		}
		
		public static ICurveBounded CreateParallel(this ICurveBounded curve, double displacement)
		{
			if (curve == null)
				throw new ArgumentNullException("curve", "curve must not be null");
			
			// A displacement within epsilon of zero returns the same instance, not a copy.
			if (displacement.IsEpsilonEqual(0.0))
				return curve;
			
			if (curve is Line)
				return CreateParallel(curve as Line, displacement);
				
			if (curve is Arc)
				return CreateParallel(curve as Arc, displacement);
			
			throw new NotSupportedException("curve type not supported");
		}
		
		public static Line CreateParallel(this Line line, double displacement)
		{
			if (line == null)
				throw new ArgumentNullException("line", "line must not be null");
			
			if (line.Length.IsEpsilonEqual(0.0))
				throw new ArgumentException("line length must be greater than epsilon", "line");
			
			Vector vector = line.TangentBegin;
			// The offset runs along the left-hand normal of the begin tangent and is scaled to the
			// displacement length.
			vector = vector.OrthogonalOnTheLeft;
			vector = vector.LengthenedTo(displacement);
			
			return line.Move(vector);
		}
		
		static FlexPolygon MakeStripAsTriangle(in Point point, ICurveBounded curve)
		{
			// A point on the curve would give a region with no area, so null is returned.
			if (curve.PointIsOnCurve(point))
				return null;
			
			return FlexPolygon.CreateCurved(new Point[] { curve.BeginPoint, curve.EndPoint, point },
			                                new ICurveBounded[] { curve });
		}
		
		public static MergeLinesResult TryMerge(this Line line1, Line line2)
		{
			if (line1 == null)
				throw new ArgumentNullException("line1", "line1 must not be null");
			
			if (line2 == null)
				throw new ArgumentNullException("line2", "line2 must not be null");
			
			return MergeLines(line1.BeginPoint, line1.EndPoint, line2.BeginPoint, line2.EndPoint);
		}

		static void PartitionLineByCount(Line line, int count, Action<Point, Point> receiver)
		{
			// count equal pieces; the last one ends exactly at the end point
			Point previous = line.BeginPoint;
			// The step is the line vector divided by count; for example, (10, 0) with count 4
			// gives steps of (2.5, 0).
			Vector step = line.Vector / count;
			for (int i = 1; i <= count; i++)
			{
				// The last point is taken as the exact end point rather than begin + step * count.
				// This keeps floating-point error from leaving a tiny gap at the end.
				Point next = i == count ? line.EndPoint : line.BeginPoint + step * i;
				receiver(previous, next);
				previous = next;
			}
		}

		/// <summary>
		/// Outer tangent touching both circles on the same side of the line from circle1 to circle2.
		/// </summary>
		static Line SameSideConnection(Circle circle1, Circle circle2, bool onTheLeftSide)
		{
			Vector d = circle2.Center - circle1.Center;
			double distance = d.Length;
			double dr = circle1.Radius - circle2.Radius;
			// The outer tangent exists only if neither circle lies inside the other, that is when
			// the centre distance exceeds the difference of the radii.
			if (distance <= Math.Abs(dr) + Epsilon.SpaceEpsilon)
				return null;
			// The common normal n satisfies n·d = dr · distance / distance, with the tangent points c + r·n.
			Vector u = d / distance;
			double cos = dr / distance;
			double sin = Math.Sqrt(1.0 - cos * cos);
			// Example: centres (0,0) with r = 2 and (10,0) with r = 1 give u = (1,0), cos = 0.1
			// and sin ≈ 0.995. Both tangent points lie along the same normal: (0.2, ±1.99) and
			// (10.1, ±0.995). The line between them is perpendicular to that normal.
			Vector normal = u * cos + (onTheLeftSide ? u.OrthogonalOnTheLeft : u.OrthogonalOnTheRight) * sin;
			return new Line(circle1.Center + normal * circle1.Radius, circle2.Center + normal * circle2.Radius);
		}

		/// <summary>
		/// Inner tangent touching circle1 on the given side and circle2 on the other one.
		/// </summary>
		static Line CrossSideConnection(Circle circle1, Circle circle2, bool onTheLeftSide1)
		{
			Vector d = circle2.Center - circle1.Center;
			double distance = d.Length;
			double sr = circle1.Radius + circle2.Radius;
			// The inner tangent needs the circles to be apart, so the centre distance must exceed
			// the sum of the radii; overlapping or touching circles give null.
			if (distance <= sr + Epsilon.SpaceEpsilon)
				return null;
			Vector u = d / distance;
			double cos = sr / distance;
			double sin = Math.Sqrt(1.0 - cos * cos);
			Vector normal = u * cos + (onTheLeftSide1 ? u.OrthogonalOnTheLeft : u.OrthogonalOnTheRight) * sin;
			// circle2 uses the opposite normal, so the line crosses between the circles. With
			// centres (0,0), r = 2 and (10,0), r = 1 this gives cos = 0.3 and tangent points (0.6,
			// ±1.908) and (9.7, ∓0.954).
			return new Line(circle1.Center + normal * circle1.Radius, circle2.Center - normal * circle2.Radius);
		}

		/// <summary>
		/// Cuts the line at its intersections with the cut curves and passes the pieces in order.
		/// </summary>
		static void CutLine(Line line, ICollection<ICurveBounded> cuts, Action<ICurveBounded> remaining)
		{
			var points = new List<Point>();
			foreach (ICurveBounded cut in cuts)
			{
				// Null entries in the cut collection are skipped.
				List<Point> intersections = cut == null ? null : Intersections.Intersection(line, cut);
				if (intersections != null)
					points.AddRange(intersections);
			}
			line.SortAlongDirection(points);
			AddEndpointsToSortedInnerPointList(line, points);
			// Intersections shared by several cuts, or lying at an end point, would give
			// zero-length pieces, so equal points are removed before the pieces are built.
			CollectionTools.RemoveEqual(points);
			for (int i = 1; i < points.Count; i++)
				remaining(new Line(points[i - 1], points[i]));
		}

		/// <summary>
		/// Puts the curve's begin point in front of and its end point after the sorted inner points,
		/// unless they are there already.
		/// </summary>
		static void AddEndpointsToSortedInnerPointList(ICurveBounded curve, List<Point> points)
		{
			// With an empty list both end points are added, so a curve without inner points yields
			// the single piece from begin to end.
			if (points.Count == 0 || !points[0].IsEpsilonEqual(curve.BeginPoint))
				points.Insert(0, curve.BeginPoint);
			if (!points[points.Count - 1].IsEpsilonEqual(curve.EndPoint))
				points.Add(curve.EndPoint);
		}

		/// <summary>
		/// Passes the pieces between neighbouring points to the inner or outer receiver, as decided by
		/// their midpoints; the result is Outside or StrongInside if all pieces agree, else Inside.
		/// </summary>
		static ContainState CutFlush(List<Point> points, ICurveBounded curve, IFaceDomain face, Action<ICurveBounded> inner, Action<ICurveBounded> outer)
		{
			bool anyInside = false, anyOutside = false;
			for (int i = 1; i < points.Count; i++)
			{
				// Equal neighbours are skipped, as they would give a zero-length piece.
				if (points[i - 1].IsEpsilonEqual(points[i]))
					continue;
				ICurveBounded piece = curve.CutPart(points[i - 1], points[i]);
				if (piece == null)
					continue;
				// Each piece is classified by its midpoint alone; a piece between consecutive
				// intersections cannot cross the boundary.
				if (face.TestPoint(piece.Midpoint) == ContainState.Outside)
				{
					anyOutside = true;
					outer?.Invoke(piece);
				}
				else
				{
					anyInside = true;
					inner?.Invoke(piece);
				}
			}
			// For example, the sequence outside, inside, outside gives Inside. If no piece could
			// be built, neither flag is set and the result is StrongInside.
			if (anyInside && anyOutside)
				return ContainState.Inside;
			return anyOutside ? ContainState.Outside : ContainState.StrongInside;
		}

		/// <summary>
		/// Unites two collinear lines that overlap or touch: the result spans both, measured along the
		/// first line, with the containment state. Null if they are not collinear or are apart.
		/// </summary>
		internal static MergeLinesResult MergeLines(in Point begin1, in Point end1, in Point begin2, in Point end2)
		{
			Vector direction = end1 - begin1;
			if (direction.IsNull)
				return null;
			// Both end points of the second line must lie on the infinite straight through the
			// first line within SpaceEpsilon.
			if (Straight.Projection(begin1, direction, begin2).Distance(begin2) > Epsilon.SpaceEpsilon
				|| Straight.Projection(begin1, direction, end2).Distance(end2) > Epsilon.SpaceEpsilon)
				return null;
			Vector unit = direction.Normalized;
			double a0 = 0.0, a1 = direction.Length;
			// Positions are measured along the first line, with its begin at 0. For example, line1
			// from (0,0) to (4,0) and line2 from (6,0) to (3,0) give a = [0, 4] and b = [3, 6].
			// The result is (0,0) to (6,0) with state Intersecting.
			double p0 = (begin2 - begin1).DotProduct(unit), p1 = (end2 - begin1).DotProduct(unit);
			// Taking min and max makes the test independent of the second line's direction; the
			// result always follows the first line's direction.
			double b0 = Math.Min(p0, p1), b1 = Math.Max(p0, p1);
			double eps = Epsilon.SpaceEpsilon;
			// Intervals that are more than epsilon apart are not merged; intervals that only touch
			// within epsilon are merged.
			if (b0 > a1 + eps || b1 < a0 - eps)
				return null;
			RelativeLocationStates state = RelativeLocationStates.Intersecting;
			// Containment is tested before reverse containment, so identical lines are reported as
			// FirstContainsSecond.
			if (b0 >= a0 - eps && b1 <= a1 + eps)
				state = RelativeLocationStates.FirstContainsSecond;
			else if (a0 >= b0 - eps && a1 <= b1 + eps)
				state = RelativeLocationStates.SecondContainsFirst;
			return new MergeLinesResult(begin1 + unit * Math.Min(a0, b0), begin1 + unit * Math.Max(a1, b1), state);
		}

		/// <summary>
		/// A curve path is valid if it is not empty, holds no null curve and each curve begins where
		/// the previous one ends (within epsilon).
		/// </summary>
		public static bool IsValidCurvePath(IList<ICurveBounded> path, double epsilon = 1E-06)
		{
			if (path == null || path.Count == 0)
				return false;
			for (int i = 0; i < path.Count; i++)
			{
				if (path[i] == null)
					return false;
				// A gap larger than epsilon between one curve's end and the next curve's begin
				// breaks the path.
				if (i > 0 && path[i - 1].EndPoint.Distance(path[i].BeginPoint) > epsilon)
					return false;
			}
			return true;
		}
	}
}
