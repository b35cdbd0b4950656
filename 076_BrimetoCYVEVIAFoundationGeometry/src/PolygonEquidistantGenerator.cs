using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>	An equidistant polygon generator. </summary>
	internal partial class PolygonEquidistantGenerator
	{
		#region Private members

		private partial class MovedSegment
		{
			private readonly Point beginPoint;

			private readonly Point endPoint;

			private readonly Vector vector;

			private Point intersectionBegin;
			private Point intersectionEnd;

			internal Point IntersectionBegin => intersectionBegin;
			internal Point IntersectionEnd => intersectionEnd;

			internal void Intersection(MovedSegment next, bool shiftOnly)
			{
				// At the ends of an open polyline no join is computed, so each end keeps its plain
				// shifted point.
				if (shiftOnly)
				{
					intersectionEnd = endPoint;
					next.intersectionBegin = next.beginPoint;
				}
				else
				{
					// The end of this shifted edge is joined to the begin of the next edge at the
					// crossing of their lines. If the lines do not cross, for example when they
					// are parallel, both segments keep their own shifted points.
					var intersection = Intersections.IntersectionStraightStraight(in endPoint, in vector, in next.beginPoint, in next.vector);
					intersectionEnd = intersection ?? endPoint;
					next.intersectionBegin = intersection ?? next.beginPoint;
				}
			}

			private bool isValid = true;

			/// <summary>
			/// The edge from point1 to point2 shifted by the displacement to its left, which is the inside
			/// of a counterclockwise polygon.
			/// </summary>
			internal MovedSegment(in Point point1, in Point point2, double displacement)
			{
				vector = point2 - point1;
				var shift = vector.IsNull ? Vector.Null : vector.Normalized.OrthogonalOnTheLeft * displacement;
				beginPoint = point1 + shift;
				endPoint = point2 + shift;
				intersectionBegin = beginPoint;
				intersectionEnd = endPoint;
			}

			/// <summary>
			/// False if the joins turned the shifted edge around, so that it no longer runs in the
			/// direction of the original edge.
			/// </summary>
			internal bool IsValid => isValid;

			internal void ValidateIntersection()
			{
				isValid = (intersectionEnd - intersectionBegin).DotProduct(vector) >= 0.0;
			}
		}
		#endregion Private members

		#region Private fields

		private readonly QuickValidatedPolygon polygon;
		private readonly IList<Double> displacements;
		private readonly Double? uniqueDisplacement;
		private readonly Boolean isOpen;

		#endregion Private fields

		#region Constructors

		/// <summary> Sets the displacement as specified. The resulting polygon on the left side is smaller than the given polygon. </summary>
		internal PolygonEquidistantGenerator(QuickValidatedPolygon polygon, Double displacement, Boolean isOpen)
		{
			this.polygon = polygon;
			this.uniqueDisplacement = displacement;
			this.isOpen = isOpen;
		}

		/// <summary> Sets individual displacements for each edge. The resulting polygon on the left side is smaller than the given polygon. </summary>
		internal PolygonEquidistantGenerator(QuickValidatedPolygon polygon, IList<Double> displacements, Boolean isOpen)
		{
			this.polygon = polygon;
			this.displacements = displacements;
			this.isOpen = isOpen;
			// If every entry is epsilon-equal to the first, the list is treated as one uniform
			// displacement. An empty list gives null.
			this.uniqueDisplacement = GetUniqueDisplacement(displacements);
		}

		/// <summary> Sets the displacement as specified and assumes the polygon to be closed. The resulting polygon on the left side is smaller than the given polygon. </summary>
		internal PolygonEquidistantGenerator(QuickValidatedPolygon polygon, Double displacement)
			: this(polygon, displacement, false)
		{
		}
		/// <summary> Sets individual displacements for each edge and assumes the polygon to be closed. The resulting polygon on the left side is smaller than the given polygon. </summary>
		internal PolygonEquidistantGenerator(QuickValidatedPolygon polygon, IList<Double> displacements)
			: this(polygon, displacements, false)
		{ }
		#endregion Constructors

		/// <summary> Generates a new polygon with equidistant edges. </summary>
		/// <remarks> The resulting polygon has points on the left side at the intersection of its edges.</remarks>
		internal List<Point> Generate()
		{
			if (polygon.IsValid == false)
				return null;
			var segments = CreateMovedSegments();
			CreateSegmentsIntersection(segments);
			return SegmentsToPolygon(segments);
		}

		private static Double? GetUniqueDisplacement(IList<Double> displacements)
		{
			if (displacements.Count == 0)
				return null;
			var firstDisplacement = displacements[0];
			for (Int32 i = 1; i < displacements.Count; i++)
			{
				if (displacements[i].IsEpsilonEqual(firstDisplacement) == false)
					return null;
			}
			return firstDisplacement;
		}

		private List<MovedSegment> CreateMovedSegments()
		{
			var numberOfPoints = polygon.Points.Count;
			var result = new List<MovedSegment>(){Capacity = numberOfPoints};
			for (Int32 i = 0; i < numberOfPoints; i++)
			{
				// The last edge wraps around to point 0, so an open polygon also gets a closing
				// segment here. The open handling in CreateSegmentsIntersection deals with that
				// segment.
				var iNext = i < numberOfPoints - 1 ? i + 1 : 0;
				var displacement = GetDisplacement(i);
				MovedSegment segment;
				var p1 = polygon.Points[i];
				var p2 = polygon.Points[iNext];
				segment = new MovedSegment(in p1, in p2, displacement);
				result.Add(segment);
			}
			return result;
		}

		private Double GetDisplacement(Int32 index)
		{
			if (uniqueDisplacement.HasValue)
				return uniqueDisplacement.Value;
			var numberOfDisplacements = displacements.Count;
			// Missing entries repeat the last displacement. With an empty list and no unique
			// value, the displacement is 0.
			if (index < numberOfDisplacements)
				return displacements[index];
			if (numberOfDisplacements > 0)
				return displacements[numberOfDisplacements - 1];
			return 0.0;
		}

		private void CreateSegmentsIntersection(IList<MovedSegment> segments)
		{
			for (Int32 i = 0; i < segments.Count; i++)
			{
				var iPrevious = i > 0 ? i - 1 : segments.Count - 1;
				// For an open polygon, the joins at the first and last segment are only shifts,
				// not intersections.
				var shiftOnly = isOpen && (i == 0 || i == segments.Count - 1);
				segments[iPrevious].Intersection(segments[i], shiftOnly);
			}

			// For an open polygon, the last segment is left out of validation.
			var priorLastCount = isOpen ? segments.Count - 1 : segments.Count;
			for (Int32 i = 0; i < priorLastCount; i++)
			{
				segments[i].ValidateIntersection();
			}
		}

		/// <summary>
		/// The joined points: the begin of every valid segment, and for an open polyline the end of the
		/// last segment before the closing one.
		/// </summary>
		private List<Point> SegmentsToPolygon(IList<MovedSegment> segments)
		{
			var count = isOpen ? segments.Count - 1 : segments.Count;
			var result = new List<Point>() { Capacity = count + 1 };
			for (Int32 i = 0; i < count; i++)
			{
				if (segments[i].IsValid)
					result.Add(segments[i].IntersectionBegin);
			}
			if (isOpen && count > 0)
				result.Add(segments[count - 1].IntersectionEnd);
			return result;
		}
	}
}
