/*
 * Finds a representative point inside a polygon that may have holes. Degenerate outlines of up to
 * two points, and triangles without holes, are answered directly. Other shapes go through a scan:
 * GetIntersection cuts a horizontal line with the outline and the holes, and IsInside tests the
 * middle of each span it yields.
 */
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>	Searching a good point inside a polygon. </summary>
	internal partial class PolygonSearchGoodInnerPoint
	{
		private readonly IList<Point> outerBoundary;
		private readonly IList<IList<Point>> holes;

		/// <summary> Constructor. </summary>
		/// <param name="outerBoundary">The outer boundary.</param>
		/// <param name="holes">The holes(optional).</param>
		public PolygonSearchGoodInnerPoint(IList<Point> outerBoundary, IList<IList<Point>> holes)
		{
			this.outerBoundary = PolygonTools.PolygonClearEqualPoints(outerBoundary);
			// An empty hole list is stored as null, so later code needs only a null check to skip
			// holes.
			this.holes = holes != null && holes.Count > 0 ? holes : null;
		}
		
		/// <returns>Null if no point found.</returns>
		public Point CalculateGoodInnerPoint()
		{
			if (outerBoundary.Count == 0)
				return Point.Null;
			if (outerBoundary.Count == 1)
				return outerBoundary[0];
			if (outerBoundary.Count == 2)
			{
				var p1 = outerBoundary[0];
				var p2 = outerBoundary[1];
				return Point.Midpoint(in p1, in p2);
			}
			// A triangle's centroid always lies inside it, so no scan is needed when there are no
			// holes.
			if (holes == null && outerBoundary.Count == 3)
				return PolygonTools.Centroid(outerBoundary);
			return CalculateInnerPointFromPolygon();
		}

		private List<Point> GetIntersection(Straight straight)
		{
			var intersectionOfBoundary = PolylineTools.Intersection(straight, outerBoundary, true);
			if (intersectionOfBoundary == null)
				return null;
			var intersection = intersectionOfBoundary.ToList();
			if (intersection.Count == 0)
				return null;
			if (holes != null)
			{
				foreach (var hole in holes)
				{
					var intersectiondOfHole = PolylineTools.Intersection(straight, hole, true);
					if (intersectiondOfHole != null)
						intersection.AddRange(intersectiondOfHole);
				}
			}
			// Sorting along the line makes neighbouring entries the ends of consecutive spans;
			// equal points are then removed so no span has zero width.
			straight.SortAlongDirection(intersection);
			CollectionTools.RemoveEqual((IList<Point>)intersection);
			return intersection;
		}

		/// <summary>
		/// Scans horizontal lines across the box (middle first) and returns the middle of the widest
		/// span that lies inside the outline and outside the holes; the centroid if no span is found.
		/// </summary>
		private Point CalculateInnerPointFromPolygon()
		{
			var box = PolygonTools.GetBox(outerBoundary);
			// Lines run from the middle outward, so when BottomY is 0 and SizeY is 8 they are
			// tried at y = 4, 2, 6, 1, 3, 5, 7.
			var fractions = new[] { 0.5, 0.25, 0.75, 0.125, 0.375, 0.625, 0.875 };
			foreach (var fraction in fractions)
			{
				var y = box.BottomY + fraction * box.SizeY;
				var straight = Straight.CreateStraight(new Point(box.LeftX, y), Vector.XAxis);
				var intersection = GetIntersection(straight);
				if (intersection == null || intersection.Count < 2)
					continue;
				var best = default(Point?);
				var bestWidth = 0.0;
				for (var i = 1; i < intersection.Count; i++)
				{
					var width = intersection[i].Distance(intersection[i - 1]);
					var middle = Point.Midpoint(intersection[i - 1], intersection[i]);
					// A span can lie outside the outline or inside a hole, so its middle is tested
					// before it may be chosen.
					if (width > bestWidth && IsInside(middle))
					{
						bestWidth = width;
						best = middle;
					}
				}
				if (best.HasValue)
					return best.Value;
			}
			return PolygonTools.Centroid(outerBoundary);
		}

		private bool IsInside(in Point point)
		{
			if (PolygonTools.TestPointInPolygon(outerBoundary, point) != ContainState.StrongInside)
				return false;
			if (holes == null)
				return true;
			foreach (var hole in holes)
			{
				// A point on a hole's boundary is not Outside, so it is rejected just like a point
				// inside the hole.
				if (PolygonTools.TestPointInPolygon(hole, point) != ContainState.Outside)
					return false;
			}
			return true;
		}
	}
}
