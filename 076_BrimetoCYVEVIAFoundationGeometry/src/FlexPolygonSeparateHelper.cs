/*
 * Splits a polygon into two along a polyline whose end points lie on the polygon's outline. The
 * constructor first cuts the polygon segments at both polyline end points, so each end point
 * becomes the begin point of a segment. Separate then finds those segments. It closes one polygon
 * with the polyline followed by the outline from its end back to its begin, and the other with the
 * reversed polyline followed by the rest of the outline. A default pair is returned when a cut or
 * a build fails, or when both end points map to the same vertex.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	internal partial class FlexPolygonSeparateHelper
	{
		private readonly FlexPolyline separatingPolyline;
		private readonly List<ICurveBounded> polygonSegments;

		internal FlexPolygonSeparateHelper(FlexPolygon polygon, FlexPolyline separatingPolyline)
		{
			this.separatingPolyline = separatingPolyline;
			// Null when any cut fails, which Separate treats as nothing to split.
			polygonSegments = GetPolygonCurves(polygon);
		}

		internal Pair<FlexPolygon, FlexPolygon> Separate()
		{
			if(polygonSegments == null || polygonSegments.Count < 2)
			{
				return default(Pair<FlexPolygon, FlexPolygon>);
			}

			int vertexIndexBegin = FindEqualVertex(separatingPolyline.Begin);
			int vertexIndexEnd = FindEqualVertex(separatingPolyline.End);
			if(vertexIndexBegin < 0 || vertexIndexEnd < 0 || vertexIndexBegin == vertexIndexEnd)
			{
				// nothing to do, both end points must lie on different vertices of the polygon
				return default(Pair<FlexPolygon, FlexPolygon>);
			}

			FlexPolygon left = GetLeftPolygon(vertexIndexBegin, vertexIndexEnd);
			FlexPolygon right = left != null ? GetRightPolygon(vertexIndexBegin, vertexIndexEnd) : null;

			return left == null || right == null ? default(Pair<FlexPolygon, FlexPolygon>) : new Pair<FlexPolygon, FlexPolygon>(left, right);
		}

		/// <summary>
		/// Replaces the segment by its two parts at the point, in order; adds nothing and returns
		/// false if either cut fails.
		/// </summary>
		private static bool AddCutted(ICurveBounded segment, in Point point, ICollection<ICurveBounded> curves)
		{
			ICurveBounded part1 = segment.CutPart(segment.BeginPoint, point);
			ICurveBounded part2 = segment.CutPart(point, segment.EndPoint);
			if(part1 == null || part2 == null)
			{
				return false;
			}

			curves.Add(part1);
			curves.Add(part2);
			return true;
		}

		private static List<ICurveBounded> GetPolylineCurves(FlexPolyline poly)
		{
			if(poly == null)
			{
				return null;
			}

			int count = poly.SegmentCount;
			List<ICurveBounded> curves =
				new List<ICurveBounded>(count) {Capacity = count};
			for(int i = 0; i < count; i++)
			{
				curves.Add(poly.GetSegment(i));
			}

			return curves;
		}

		private List<ICurveBounded> GetPolygonCurves(FlexPolygon poly)
		{
			int count = poly.SegmentCount;
			List<ICurveBounded> curves =
				new List<ICurveBounded>(count) {Capacity = count};
			for        (int i = 0; i < count; i++)
			{
				if(!AddPolygonCurves(poly.GetSegment(i), curves))
				{
					return null;
				}
			}

			return curves;
		}

		/// <summary>
		/// Both end points may fall inside the same segment. When the first does, the second is
		/// looked for in each half, so the pieces are added in order along the segment.
		/// </summary>
		private bool AddPolygonCurves(ICurveBounded segment, ICollection<ICurveBounded> curves)
		{
			Point first = separatingPolyline.Begin;
			Point second = separatingPolyline.End;
			if(PointSeparatesSegment(segment, first))
			{
				ICurveBounded part1 = segment.CutPart(segment.BeginPoint, first);
				ICurveBounded part2 = segment.CutPart(first, segment.EndPoint);
				if(part1 == null || part2 == null)
				{
					return false;
				}

				if(PointSeparatesSegment(part1, second))
				{
					if(AddCutted(part1, second, curves))
					{
						curves.Add(part2);
						return true;
					}

					return false;
				}

				if(PointSeparatesSegment(part2, second))
				{
					curves.Add(part1);
					return AddCutted(part2, second, curves);
				}

				curves.Add(part1);
				curves.Add(part2);
				return true;
			}

			if(PointSeparatesSegment(segment, second))
			{
				return AddCutted(segment, second, curves);
			}

			curves.Add(segment);
			return true;
		}

		/// <summary>
		/// Adds polygon segments from index begin up to, but not including, end, wrapping past the
		/// last one. Example: six segments, begin 4 and end 1 add 4, 5 and 0.
		/// </summary>
		private void AppendCurves(int vertexIndexBegin, int vertexIndexEnd, List<ICurveBounded> curves)
		{
			if(vertexIndexBegin <= vertexIndexEnd)
			{
				for(int i = vertexIndexBegin; i < vertexIndexEnd; i++)
				{
					curves.Add(polygonSegments[i]);
				}
			}
			else
			{
				for(int i = vertexIndexBegin; i < polygonSegments.Count; i++)
				{
					curves.Add(polygonSegments[i]);
				}

				for(int i = 0; i < vertexIndexEnd; i++)
				{
					curves.Add(polygonSegments[i]);
				}
			}
		}

		private FlexPolygon GetLeftPolygon(int vertexIndexBegin, int vertexIndexEnd)
		{
			List<ICurveBounded> curves = GetPolylineCurves(separatingPolyline);
			if(curves.Count == 0)
			{
				return null;
			}

			// The polyline runs from begin to end, so the outline from the end vertex around to
			// the begin vertex closes the loop.
			AppendCurves(vertexIndexEnd, vertexIndexBegin, curves);
			return FlexPolygon.CreateFromCurvesPath(curves);
		}

		private FlexPolygon GetRightPolygon(int vertexIndexBegin, int vertexIndexEnd)
		{
			List<ICurveBounded> curves = GetPolylineCurves(separatingPolyline.Reverse());
			if(curves == null || curves.Count == 0)
			{
				return null;
			}

			// The reversed polyline runs from end to begin, so the outline from the begin vertex
			// to the end vertex closes the loop.
			AppendCurves(vertexIndexBegin, vertexIndexEnd, curves);
			return FlexPolygon.CreateFromCurvesPath(curves);
		}

		/// <summary>
		/// True if the point lies on the segment and differs from both of its end points.
		/// </summary>
		private static bool PointSeparatesSegment(ICurveBounded segment, in Point point)
		{
			return segment.PointIsOnCurve(point)
				&& !segment.BeginPoint.IsEpsilonEqual(point)
				&& !segment.EndPoint.IsEpsilonEqual(point);
		}

		/// <summary>
		/// Index of the polygon segment that begins at the point, or -1.
		/// </summary>
		private int FindEqualVertex(in Point point)
		{
			// The first match wins; matches exist because the constructor split segments at these
			// points.
			for(int i = 0; i < polygonSegments.Count; i++)
			{
				if(polygonSegments[i].BeginPoint.IsEpsilonEqual(point))
				{
					return i;
				}
			}

			return -1;
		}
	}
}
