using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary> Makes a polygon simple, This means adding auxiliary points, so that polygon does not intersect itself. </summary>
	/// <remarks> Intended to be used by GeometryProcessor.MakeSimple</remarks>
	internal partial class PolygonSimplifier
	{
		private readonly IList<Point> startPolygon;
		private readonly List<Point> protectedPoints;

		internal PolygonSimplifier(IList<Point> polygon)
		{
			this.startPolygon = CollectionTools.CreateCopy(polygon);
			this.protectedPoints = GetProtectedPoints();
		}

		internal List<IList<Point>> MakeSimple()
		{
			// Fewer than 4 points cannot cross themselves, so the copy is returned unchanged as
			// the only loop.
			if (startPolygon.Count < 4)
				return new List<IList<Point>>() {startPolygon};

			var loops = new List<IList<Point>>();
			RecursiveMakeSimple(startPolygon, loops);
			CleanupResult(loops);
			return loops;
		}

		private List<Point> GetProtectedPoints()
		{
			if (startPolygon.Count < 6)
				return new List<Point>();
			var pointsDictionary = new SortedDictionary<Point, List<Int32>>(new PointSetComparer());
			var count = startPolygon.Count;
			for (Int32 i = 0; i < count; i++)
			{
				var myPoint = startPolygon[i];

				List<Int32> indexList;
				if (pointsDictionary.TryGetValue(myPoint, out indexList) == false)
				{
					indexList = new List<Int32>();
					pointsDictionary.Add(myPoint, indexList);
				}
				indexList.Add(i);
			}
			var result = new List<Point>();
			// When every point is distinct, the dictionary has one key per point and nothing needs
			// protecting.
			if (pointsDictionary.Keys.Count == startPolygon.Count)
				return result; // no double points
			foreach (var indexList in pointsDictionary.Values)
			{
				// Only points that occur exactly twice and pass IsClosedNotchAnker are protected.
				// Edges touching them are skipped when searching for crossings.
				if (indexList.Count == 2 && IsClosedNotchAnker(indexList[0], indexList[1], startPolygon))
					result.Add(startPolygon[indexList[0]]);
			}
			return result;
		}

		private static List<Point> GetPart(Int32 begin, Int32 end, IList<Point> polygon)
		{
			var length = polygon.Count;
			var result = new List<Point>();
			if (begin <= end) // end needs not to be greater than range.
			{
				for (var i = begin; i < end; i++)
				{
					result.Add(polygon[i]);
				}
			}
			else
			{
				for (var i = begin; i < length; i++)
				{
					result.Add(polygon[i]);
				}
				for(var i = 0; i<end; i++)
				{
					result.Add(polygon[i]);
				}
			}
			return result;
		}

		private Boolean InsertFirstBestIntersection(IList<Point> polygon)
		{
			var n = polygon.Count - 1; // last closing point ignored
			for (var i = 0; i < n; i++)
			{
				var beginPoint1 = polygon[i];
				var endIndex1 = i + 1;
				var endPoint1 = polygon[endIndex1];
				var entity1Box = Box.CreateBox(in beginPoint1, in endPoint1);
				if (protectedPoints.Exists(p => p == beginPoint1) || protectedPoints.Exists(p => p == endPoint1))
					continue;
				// For i == 0, the search stops before the last edge, which shares a vertex with
				// edge 0 in a closed loop.
				var limit = i  == 0 ? n : polygon.Count; // Not for last loops edge.
				// The search starts at j = i + 2, so the neighbouring edge, which shares endpoint
				// i + 1, is skipped.
				for (var j = i + 2; j < limit; j++)
				{
					var beginIndex2 = j;
					var endIndex2 = (j + 1) % polygon.Count;
					var beginPoint2 = polygon[beginIndex2];
					var endPoint2 = polygon[endIndex2];
					var entity2Box = Box.CreateBox(in beginPoint2, in endPoint2);
					if (entity1Box.AreDisjoint(in entity2Box))
						continue;
					if (protectedPoints.Exists(p => p == beginPoint2) || protectedPoints.Exists(p => p == endPoint2))
						continue;
					if (InsertEdgesIntersection(i, endIndex1, beginIndex2, endIndex2, polygon))
						return true;
				}
			}
			return false;
		}

		private static Boolean InsertEdgesIntersection(Int32 begin1, Int32 end1, Int32 begin2, Int32 end2, IList<Point> polygon)
		{
			var beginPoint1 = polygon[begin1];
			var endPoint1 = polygon[end1];
			var beginPoint2 = polygon[begin2];
			var endPoint2 = polygon[end2];
			
			var line1 = new Line(in beginPoint1, in endPoint1);
			if (HandlePointOnLine(line1, in beginPoint2, end1, polygon) || HandlePointOnLine(line1, in endPoint2, end1, polygon))
				return true;
			var line2 = new Line(in beginPoint2, in endPoint2);
			if (HandlePointOnLine(line2, in beginPoint1, end2, polygon) || HandlePointOnLine(line2, in endPoint1, end2, polygon))
				return true;
			
			var intersection = Intersections.Intersection(line1, line2);
			if (intersection == null)
				return false;
			// The larger index is inserted first, so the smaller index is not shifted by the first
			// insert. Both edges then receive the same point.
			if (end1 > end2)
			{
				polygon.Insert(end1, intersection.Value);
				polygon.Insert(end2, intersection.Value);
			}
			else
			{
				polygon.Insert(end2, intersection.Value);
				polygon.Insert(end1, intersection.Value);
			}
			return true;
		}

		private static List<Point> GetPartialLoop(Int32 fromIndex, Int32 toIndex, IList<Point> polygon)
		{
			if (fromIndex < toIndex)
			{
				// Parts with fewer than 3 points cannot form a loop, so null is returned.
				if (toIndex - fromIndex < 3)
					return null;
				var firstPart = new List<Point>(){Capacity = toIndex - fromIndex};
				for (var i = fromIndex; i < toIndex; i++)
				{
					firstPart.Add(polygon[i]);
				}
				return firstPart;
			}
			if (polygon.Count - fromIndex + toIndex < 3)
				return null;
			//fromIndex > toIndex
			var secondPart = new List<Point>() {Capacity = polygon.Count - fromIndex + toIndex};
			for (var i = fromIndex; i < polygon.Count; i++)
			{
				secondPart.Add(polygon[i]);
			}
			for (var i = 0; i < toIndex; i++)
			{
				secondPart.Add(polygon[i]);
			}
			return secondPart;
		}

		private void CleanupResult(List<IList<Point>> result)
		{
			// If there is still one loop with the original point count, no crossing was split and
			// cleanup is skipped.
			if (result.Count == 1 && result[0].Count == startPolygon.Count) // case "no problem at all!"
				return;

			// The loop runs backwards, so RemoveAt does not shift entries that have not been
			// visited yet.
			for (var i = result.Count - 1; i >= 0; i--)
			{
				if (CleanupResultLoop(result[i]) == false)
					result.RemoveAt(i);
			}
		}

		/// <summary>
		/// Splits the polygon into loops without crossings: first at a vertex it visits twice, else at
		/// the first crossing of two edges, which is inserted into both edges; loops without either
		/// are final.
		/// </summary>
		private void RecursiveMakeSimple(IList<Point> polygon, List<IList<Point>> loops)
		{
			var count = polygon.Count;
			for (var i = 0; i < count; i++)
			{
				if (protectedPoints.Exists(p => p == polygon[i]))
					continue;
				for (var j = i + 1; j < count; j++)
				{
					if (polygon[i] != polygon[j])
						continue;
					var first = GetPartialLoop(i, j, polygon);
					var second = GetPartialLoop(j, i, polygon);
					if (first != null)
						RecursiveMakeSimple(first, loops);
					if (second != null)
						RecursiveMakeSimple(second, loops);
					return;
				}
			}

			var work = new List<Point>(polygon);
			if (InsertFirstBestIntersection(work))
			{
				RecursiveMakeSimple(work, loops);
				return;
			}
			loops.Add(polygon);
		}

		/// <summary>
		/// A point of the other edge that lies inside the line (not on its ends) is inserted into the
		/// line, before the line's end index.
		/// </summary>
		private static Boolean HandlePointOnLine(Line line, in Point point, Int32 insertIndex, IList<Point> polygon)
		{
			if (point == line.BeginPoint || point == line.EndPoint || !line.PointIsOnCurve(point))
				return false;
			polygon.Insert(insertIndex, point);
			return true;
		}

		/// <summary>
		/// A vertex visited twice anchors a closed notch if the part between the two visits encloses no
		/// area (the outline goes out and back along the same path); such points are not split.
		/// </summary>
		private static Boolean IsClosedNotchAnker(Int32 index1, Int32 index2, IList<Point> polygon)
		{
			var part = GetPart(index1, index2, polygon);
			return part.Count < 3 || Math.Abs(PolygonTools.PolygonArea(part)) < Epsilon.SpaceEpsilon * Epsilon.SpaceEpsilon;
		}

		/// <summary>
		/// Removes equal successive points of a result loop; false if the loop then encloses no area.
		/// </summary>
		private static Boolean CleanupResultLoop(IList<Point> loop)
		{
			PolygonTools.PolygonRemoveEqualPoints(loop);
			return loop.Count >= 3 && Math.Abs(PolygonTools.PolygonArea(loop)) > Epsilon.SpaceEpsilon * Epsilon.SpaceEpsilon;
		}
	}
}
