using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// Helper class for editing of polygons.
	/// </summary>
	public class FlexPolygonEditChange
	{
		private readonly FlexPolygon polygon;
		private readonly double minSize;

		/// <summary>
		/// Initializes the instance.
		/// </summary>
		/// <param name="polygon">Initial polygon.</param>
		/// <param name="minSize">Minimal width and height of polygon.</param>
		public FlexPolygonEditChange(FlexPolygon polygon, double minSize)
		{
			this.polygon = polygon ?? throw new ArgumentNullException(nameof(polygon), "polygon must not be null");
			// The minimum size is raised to at least twice the space tolerance, so a zero or
			// negative value still keeps the edge apart from its neighbours.
			this.minSize = Math.Max(2 * Epsilon.SpaceEpsilon, minSize);
		}

		/// <summary>
		/// Provides a new polygon composed by a change of one edge.
		/// </summary>
		/// <param name="edgeIndex">Index of an edge to move, use <see cref="FlexPolyBase.DecodeVertexIndex"/> to convert
		/// <see cref="FlexPolyline2D.HotIndex"/> to index of an edge or vertex.</param>
		/// <param name="newEdgePosition">New position of the edge. Edge moves to the closest position to
		/// new position perpendicular to the edge.</param>
		/// <returns>New polygon or old polygon in case that movement is degenerated.</returns>
		public FlexPolygon GetChangedByMovingEdge(int edgeIndex, in Point newEdgePosition)
		{
			FlexPolygonEditMoveEdgeHelper helper = new FlexPolygonEditMoveEdgeHelper(polygon, edgeIndex, minSize);
			// A null result from the helper means the move was rejected, and the unchanged polygon
			// is returned instead.
			return helper.GetChangedByMovingEdge(newEdgePosition) ?? polygon;
		}
	}
}
