/*
 * Moves one straight edge of a polygon parallel to itself, sliding its two end vertices along the
 * straight lines through the neighbouring edges. The constructor maps the polygon into a local
 * frame where the edge runs from the origin along the positive x axis to (EdgeLength, 0), so any
 * move is just a new Y. GetChangedByMovingEdge reduces the target point to that Y and clamps it so
 * the edge keeps minSize away from other segments over the strip 0..EdgeLength. The Y is also kept
 * from passing the far ends of the neighbours, then the vertices are rebuilt and the result is
 * mapped back. Degenerate cases yield null.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Moving an edge of polygon.
	/// </summary>
	internal partial class FlexPolygonEditMoveEdgeHelper
	{
		/// <summary>
		/// Minimal clearance kept from other segments and minimal length of the moved edge, in
		/// local units.
		/// </summary>
		private readonly double minSize;

		/// <summary>
		/// The polygon in the edge's local frame; like the frame fields below it stays null when
		/// the edge index gives no usable line.
		/// </summary>
		private readonly FlexPolygon localPolygon;
		private readonly Trans fromLocalTrans;
		private readonly Trans toLocalTrans;
		private readonly EdgeContext edgeContext;

		/// <summary>
		/// Vertical lines x = 0 and x = EdgeLength bounding the strip above and below the edge,
		/// used to clip other segments.
		/// </summary>
		private readonly Straight leftVertical;
		private readonly Straight rightVertical;

		internal FlexPolygonEditMoveEdgeHelper(FlexPolygon polygon, int edgeIndex, double minSize)
		{
			this.minSize = minSize;

			fromLocalTrans = GetFromLocalTrans(polygon, edgeIndex);
			if(fromLocalTrans == null)
			{
				// no usable edge -> invalid state
				return;
			}

			toLocalTrans = fromLocalTrans.Inverse;
			// From here on all work is done in local coordinates; only the final polygon is mapped
			// back with fromLocalTrans.
			localPolygon = polygon.Transform(toLocalTrans);
			edgeContext = new EdgeContext(localPolygon, edgeIndex);
			leftVertical = Straight.CreateAxisY();
			rightVertical = Straight.CreateStraight(new Point(this.edgeContext.EdgeLength, 0), Vector.YAxis);
		}

		internal FlexPolygon GetChangedByMovingEdge(in Point newEdgePosition)
		{
			if(fromLocalTrans == null)
			{
				// invalid start, something is wrong with edge
				return null;
			}

			// Only the perpendicular offset is used; the X of the target point is dropped, so the
			// edge moves to the nearest parallel position.
			double newY = toLocalTrans.Transform(in newEdgePosition).Y;
			if(localPolygon == null || newY.IsEpsilonEqual(0))
			{
				// nothing to do
				return null;
			}

			// Both neighbours must be lines, because their straights carry the moved end vertices.
			if(edgeContext.EdgeLength.IsEpsilonEqual(0) || edgeContext.PrevStraight == null ||
			   edgeContext.NextStraight == null)
			{
				// edge is not either line or edge is zero, something is wrong with edge
				return null;
			}

			FlexPolygon changedLocal = GetChangedByMovingEdgeAlongY(newY);
			return changedLocal?.Transform(fromLocalTrans);
		}

		/// <summary>
		/// Builds a frame with its origin at the edge's begin point, unit x along the edge and y to
		/// its left. Returns null for an index out of range, a curved edge, or an edge no longer
		/// than the space epsilon.
		/// </summary>
		private static Trans GetFromLocalTrans(FlexPolygon polygon, int edgeIndex)
		{
			if(edgeIndex < 0 || edgeIndex >= polygon.SegmentCount)
			{
				return null;
			}

			if(!(polygon.GetSegment(edgeIndex) is Line line))
			{
				return null;
			}

			Vector xAxis = line.Vector;
			if(xAxis.Length <= Epsilon.SpaceEpsilon)
			{
				return null;
			}

			xAxis = xAxis.Normalized;
			Vector yAxis = xAxis.OrthogonalOnTheLeft;
			return new Trans(line.BeginPoint, xAxis, yAxis);
		}

		private FlexPolygon GetChangedByMovingEdgeAlongY(double newY)
		{
			Interval range = GetRangeY();
			if(range == null)
			{
				return null;
			}

			// Example: with an allowed range of [-2, 4], a request of 7 becomes 4.
			newY = newY.EnsureRange(range.Bottom, range.Top);

			// The new end vertices are where the neighbour lines cross the horizontal y = newY; a
			// null result means there is no crossing, as for a neighbour parallel to the edge.
			Point? prevIntersection = edgeContext.PrevStraight.IntersectionHorizontalStraight(newY);
			Point? nextIntersection = edgeContext.NextStraight.IntersectionHorizontalStraight(newY);
			if(prevIntersection == null || nextIntersection == null)
			{
				// something is wrong, futher computation is pointless
				return null;
			}

			// Locally the edge begins at x = 0 and ends at x = EdgeLength, so a difference below
			// minSize means the moved edge would be too short or reversed.
			if(nextIntersection.Value.X - prevIntersection.Value.X < minSize)
			{
				return null;
			}

			// When a limit applies, the intersections are recomputed at the far vertex's Y, so
			// that neighbour shrinks to zero length instead of turning over.
			double? limitedY = CheckIntersectionLimitationY(prevIntersection.Value, nextIntersection.Value, newY);

			// moving of both edges according to limitation by length of foresight edges.
			if(limitedY != null)
			{
				prevIntersection = edgeContext.PrevStraight.IntersectionHorizontalStraight(limitedY.Value);
				nextIntersection = edgeContext.NextStraight.IntersectionHorizontalStraight(limitedY.Value);

				if(prevIntersection == null || nextIntersection == null)
				{
					return null;
				}
			}

			return GetChangedFromMovedAxisIntersection(prevIntersection.Value, nextIntersection.Value);
		}

		/// <summary>
		/// Clips every non-neighbour segment to the strip 0..EdgeLength; parts wholly above the x
		/// axis bound upward moves, parts wholly below bound downward moves, and parts crossing y =
		/// 0 are ignored. Example: lowest part above at y = 5, highest part below at y = -3 and
		/// minSize 1 give [-2, 4]. Returns null when the gap is too narrow, and a half-infinite or
		/// infinite interval when a side has no parts.
		/// </summary>
		private Interval GetRangeY()
		{
			double newHorizontalSize = edgeContext.EdgeLength;

			Box rangeTop = new Box(); // limits moving below x axis
			Box rangeBottom = new Box(); // limits moving above x axis
			for(int i = 0; i < localPolygon.SegmentCount; i++)
			{
				if(edgeContext.IsEdgeOrNeighbour(i))
				{
					continue;
				}

				ICurveBounded segment = localPolygon.GetSegment(i);
				ICurveBounded intersection = GetSegmentStripIntersection(segment, newHorizontalSize);
				if(intersection == null)
				{
					continue;
				}

				Box intersectionBox = intersection.Box;
				if(intersectionBox.BottomY > 0)
				{
					rangeBottom = rangeBottom.Expand(intersectionBox);
				}

				if(intersectionBox.TopY < 0)
				{
					rangeTop = rangeTop.Expand(intersectionBox);
				}
			}

			if(rangeTop.IsValid && rangeBottom.IsValid)
			{
				double maxTop = rangeBottom.BottomY - minSize;
				double minBottom = rangeTop.TopY + minSize;
				return minBottom < maxTop - Epsilon.SpaceEpsilon ? new Interval(minBottom, maxTop) : null;
			}

			return rangeTop.IsValid
				? Interval.CreateInfiniteTop(rangeTop.TopY + minSize)
				: rangeBottom.IsValid ? Interval.CreateInfiniteBottom(rangeBottom.BottomY - minSize)
				: Interval.CreateInfinite();
		}

		/// <summary>
		/// Returns null when the box lies wholly outside 0 &lt;= x &lt;= length, and the segment
		/// itself when it lies wholly inside. Otherwise the end points inside the strip and the
		/// crossings with both verticals are sorted along the segment, and the span from the first
		/// to the last is cut out.
		/// </summary>
		private ICurveBounded GetSegmentStripIntersection(ICurveBounded segment, double length)
		{
			Box box = segment.Box;
			if(box.RightX < Epsilon.SpaceEpsilon || box.LeftX > length - Epsilon.SpaceEpsilon)
			{
				return null;
			}

			// the segment doesn't cross edges
			if(box.LeftX > -Epsilon.SpaceEpsilon && box.RightX < length + Epsilon.SpaceEpsilon)
			{
				return segment;
			}

			Point begin = segment.BeginPoint;
			Point end = segment.EndPoint;

			// A curve can cross a vertical more than once; the crossing nearest the edge line is
			// kept.
			Point? leftCut = GetPointNearestToAxisX(Intersections.Intersection(leftVertical, segment));
			Point? rightCut = GetPointNearestToAxisX(Intersections.Intersection(rightVertical, segment));
			List<Point> cuts = new List<Point>();
			if(begin.X > -Epsilon.SpaceEpsilon && begin.X < length + Epsilon.SpaceEpsilon)
			{
				cuts.Add(begin);
			}

			if(end.X > -Epsilon.SpaceEpsilon && end.X < length + Epsilon.SpaceEpsilon)
			{
				cuts.Add(end);
			}

			if(leftCut != null)
			{
				cuts.Add(leftCut.Value);
			}

			if(rightCut != null)
			{
				cuts.Add(rightCut.Value);
			}

			segment.SortAlongDirection(cuts);
			return segment.CutPart(cuts[0], cuts[cuts.Count - 1]);
		}

		/// <summary>
		/// Returns the only point, or else the point with the smallest absolute Y; null for a null
		/// or empty list.
		/// </summary>
		private static Point? GetPointNearestToAxisX(List<Point> points)
		{
			if(points == null)
			{
				return null;
			}

			if(points.Count == 1)
			{
				return points[0];
			}

			double minDistance = Double.MaxValue;
			Point? minPoint = null;
			foreach(Point point in points)
			{
				double abs = Math.Abs(point.Y);
				if(abs < minDistance)
				{
					minDistance = abs;
					minPoint = point;
				}
			}

			return minPoint;
		}

		private FlexPolygon GetChangedFromMovedAxisIntersection(in Point prevIntersection,
			in Point nextIntersection)
		{
			List<Point> verts = CollectionTools.CreateCopy(localPolygon.Vertices);
			// Vertex EdgeIndex begins the edge and vertex NextIndex ends it, so replacing these
			// two moves the edge and stretches both neighbours.
			verts[edgeContext.EdgeIndex] = prevIntersection;
			verts[edgeContext.NextIndex] = nextIntersection;

			// The edge and both neighbours are set to null, meaning straight sides between the new
			// vertices; each index is checked because the curve list may be shorter than the
			// vertex list.
			if(localPolygon.Curves != null)
			{
				List<ICurveBounded> curves = CollectionTools.CreateCopy(localPolygon.Curves);
				if(edgeContext.PrevIndex < curves.Count)
				{
					curves[edgeContext.PrevIndex] = null;
				}

				if(edgeContext.EdgeIndex < curves.Count)
				{
					curves[edgeContext.EdgeIndex] = null;
				}

				if(edgeContext.NextIndex < curves.Count)
				{
					curves[edgeContext.NextIndex] = null;
				}

				return FlexPolygon.CreateCurved(verts, curves);
			}

			return FlexPolygon.CreateLinear(verts);
		}

		/// <summary>
		/// Context of an edge that is to be moved located with its neigborhood edges.
		/// </summary>
		private class EdgeContext
		{
			private readonly int edgeIndex;
			private readonly int prevIndex;
			private readonly int nextIndex;

			private readonly double edgeLength;

			private readonly Line prevLine;
			private readonly Line nextLine;

			private readonly Straight prevStraight;
			private readonly Straight nextStraight;

			internal EdgeContext(FlexPolygon polygon, int edgeIndex)
			{
				this.edgeIndex = edgeIndex;

				// Indices wrap around the closed outline: with four segments, edge 0 has
				// neighbours 3 and 1, and edge 3 has neighbours 2 and 0.
				prevIndex = edgeIndex > 0 ? edgeIndex - 1 : polygon.SegmentCount - 1;
				nextIndex = (edgeIndex + 1) % polygon.SegmentCount;

				edgeLength = polygon.GetSegment(edgeIndex) is Line l ? l.Length : 0; // 0 for non-Line, invalid

				prevLine = polygon.GetSegment(prevIndex) as Line;
				nextLine = polygon.GetSegment(nextIndex) as Line;

				// Infinite lines through the neighbour edges, along which the moved end vertices
				// travel.
				prevStraight = prevLine != null ? CurveTools.ToStraight(prevLine) : null;
				nextStraight = nextLine != null ? CurveTools.ToStraight(nextLine) : null;
			}

			internal int EdgeIndex => edgeIndex;

			internal int PrevIndex => prevIndex;

			internal int NextIndex => nextIndex;

			internal double EdgeLength => edgeLength;

			internal Line PrevLine => prevLine;

			internal Line NextLine => nextLine;

			internal Straight PrevStraight => prevStraight;

			internal Straight NextStraight => nextStraight;

			internal bool IsEdgeOrNeighbour(int index)
				=> index == edgeIndex || index == prevIndex || index == nextIndex;
		}

		/// <summary>
		/// The neighbour edges may only shorten down to their far vertices: if moving the edge to newY
		/// passes the far vertex of the previous or next edge, the move is limited to that vertex's Y.
		/// Returns null if no limitation applies.
		/// </summary>
		private double? CheckIntersectionLimitationY(in Point prevIntersection, in Point nextIntersection, double newY)
		{
			double? limitedY = null;
			// The far vertices are the begin of the previous edge and the end of the next edge.
			// Only those on the same side of the x axis as newY and passed by it count, and the
			// one nearest the axis wins. Example: newY = 6 with far Y values 4 and 3 gives 3; with
			// -2 and 8 it gives null.
			foreach(double farY in new[] { edgeContext.PrevLine.BeginPoint.Y, edgeContext.NextLine.EndPoint.Y })
			{
				bool passed = newY > 0 ? farY > Epsilon.SpaceEpsilon && newY > farY : farY < -Epsilon.SpaceEpsilon && newY < farY;
				if(passed && (limitedY == null || Math.Abs(farY) < Math.Abs(limitedY.Value)))
				{
					limitedY = farY;
				}
			}

			return limitedY;
		}
	}
}
