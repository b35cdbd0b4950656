/*
 * Builds a flat mesh strip along every boundary ring of a region's face. CreateMesh clears the
 * shared point and triangle lists and asks the face for its boundaries. Each ring delivered is
 * offset by the edge thickness and joined to the original ring by one quad per edge. The
 * accumulated points and triangles become a mesh in the region's world transformation. Because the
 * lists are instance state reused across calls, one instance must not run CreateMesh concurrently.
 */
namespace Brimeto.CYVEVIA.Foundation.Geometry {

	using System.Collections.Generic;

	internal class D3RegionEdgeStripWorker {

		#region Private Fields
		private readonly D3Region region;
		private readonly CurveTolerance tolerance;
		private readonly double edgeThickness;
		private readonly double edgeDisplacement;
		/// <summary>
		/// Filled only during CreateMesh; every quad appends four fresh points, so nothing is
		/// shared between neighbouring quads.
		/// </summary>
		private readonly List<D3MeshPoint> points = new List<D3MeshPoint>();
		private readonly List<int> triangles = new List<int>();
		#endregion

		#region Constructors
		public D3RegionEdgeStripWorker(D3Region region, CurveTolerance tolerance, double edgeThickness, double edgeDisplacement) {
			this.region = region;
			this.tolerance = tolerance ?? CurveTolerance.Default;
			this.edgeThickness = edgeThickness;
			this.edgeDisplacement = edgeDisplacement;
		}
		#endregion

		#region Public Methods
		public D3Mesh CreateMesh() {
			points.Clear();
			triangles.Clear();
			region.Face.GetBoundaries(tolerance, new PolygonReceiver(AddPolygon));
			// Each quad adds exactly four points, so fewer than four means no strip was produced.
			if (points.Count < 4) {
				return null;
			}
			return D3Mesh.Create(points, triangles, true, region.WorldTrans);
		}
		#endregion

		#region Private Methods
		private void AddPolygon(IList<Point> edge1, IList<Point> edge2) {
			// Rings are paired by index up to the shorter count, and extra points on the longer
			// ring are ignored.
			int count = System.Math.Min(edge1.Count, edge2.Count);
			for (int i = 0; i < count; i++) {
				// Wraps the last index to 0 to close the strip: with count 4, i = 3 pairs with j =
				// 0.
				int j = (i + 1) % count;
				Point ps0 = edge1[i];
				int ind00 = AddMeshPoint(ps0);
				Point ps1 = edge1[j];
				int ind01 = AddMeshPoint(ps1);
				Point ps2 = edge2[j];
				int ind02 = AddMeshPoint(ps2);
				Point ps3 = edge2[i];
				int ind03 = AddMeshPoint(ps3);
				// Splits quad edge1[i], edge1[j], edge2[j], edge2[i] along its diagonal into
				// triangles (0,1,2) and (0,2,3); a ring of n points yields 4n points and 2n
				// triangles.
				triangles.Add(ind00);
				triangles.Add(ind01);
				triangles.Add(ind02);
				triangles.Add(ind00);
				triangles.Add(ind02);
				triangles.Add(ind03);
			}
		}

		private int AddMeshPoint(in Point point) {
			int index = points.Count;
			// Every point is combined with the same edgeDisplacement and gets the Z axis as its
			// normal, so the strip is flat.
			D3Point pt = new D3Point(point, edgeDisplacement);
			points.Add(new D3MeshPoint(pt, D3Vector.ZAxis));
			return index;
		}
		#endregion

		/// <summary>
		/// Adds the strip between a boundary ring and the ring moved into the face by the edge thickness.
		/// </summary>
		private void AddPolygon(bool isHole, IList<Point> boundary) {
			// isHole is not used, so outer rings and holes get strips the same way; a null offset
			// or one with fewer than three points skips the ring.
			List<Point> inner = PolygonTools.GetEquidistant(boundary, edgeThickness);
			if (inner != null && inner.Count >= 3) {
				AddPolygon(boundary, inner);
			}
		}
	}
}
