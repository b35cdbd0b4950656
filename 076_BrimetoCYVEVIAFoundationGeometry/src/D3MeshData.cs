/*
 * Holds an indexed triangle mesh as four read-only lists (positions, normals and two index lists),
 * each copied from its input sequence at construction. Only null sequences are rejected. Index
 * ranges and list lengths are not checked against each other. The bounding box is computed from
 * the positions each time it is read.
 */
namespace Brimeto.CYVEVIA.Foundation.Geometry {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;

	/// <summary>
	/// The class <c>D3MeshData</c> holds triangle mesh data in 3D.
	/// </summary>
	public class D3MeshData : ID3BoxBounded {

		#region Private Fields
		private readonly ReadOnlyCollection<D3Point> points;
		private readonly ReadOnlyCollection<D3Vector> normals;
		/// <summary>
		/// Index list into Points; consumers presumably read it in triples, one per triangle.
		/// </summary>
		private readonly ReadOnlyCollection<int> trianglesIndexes;
		/// <summary>
		/// Index list into Normals, kept separate from the position indexes so positions and
		/// normals can be indexed independently.
		/// </summary>
		private readonly ReadOnlyCollection<int> normalsIndexes;
		#endregion

		#region Constructors
		public D3MeshData(IEnumerable<D3Point> points, IEnumerable<D3Vector> normals, IEnumerable<int> trianglesIndexes, IEnumerable<int> normalsIndexes) {
			if (points == null) {
				throw new ArgumentNullException(nameof(points), "points must not be null");
			}
			if (normals == null) {
				throw new ArgumentNullException(nameof(normals), "normals must not be null");
			}
			if (trianglesIndexes == null) {
				throw new ArgumentNullException(nameof(trianglesIndexes), "triangles indexes must not be null");
			}
			if (normalsIndexes == null) {
				throw new ArgumentNullException(nameof(normalsIndexes), "normals indexes must not be null");
			}
			// Each input is enumerated once and copied, so lazy or mutable sources are frozen at
			// this point.
			this.points = new ReadOnlyCollection<D3Point>(points.ToList());
			this.normals = new ReadOnlyCollection<D3Vector>(normals.ToList());
			this.trianglesIndexes = new ReadOnlyCollection<int>(trianglesIndexes.ToList());
			this.normalsIndexes = new ReadOnlyCollection<int>(normalsIndexes.ToList());
		}
		#endregion

		#region Properties
		public IList<D3Point> Points {
			get {
				return points;
			}
		}

		public IList<D3Vector> Normals {
			get {
				return normals;
			}
		}

		public IList<int> TrianglesIndexes {
			get {
				return trianglesIndexes;
			}
		}

		public IList<int> NormalsIndexes {
			get {
				return normalsIndexes;
			}
		}

		/// <summary>
		/// Recomputed from all points on every read, with no caching.
		/// </summary>
		public D3Box Box => D3Box.CreateBox(points);
		#endregion
	}
}
