/*
 * Pairs a fixed list of 3D geometries with material data for display, copying the geometries once
 * at construction into a read-only list.
 */
namespace Brimeto.CYVEVIA.Foundation.Geometry {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;

	/// <summary>
	/// The class represents geometries and associated display properties.
	/// </summary>
	public class D3GeometryItem {

		#region Private Fields
		/// <summary>
		/// Snapshot of the input sequence; later changes to the caller's collection do not reach
		/// this list.
		/// </summary>
		private readonly ReadOnlyCollection<ID3BoxBounded> geometries;
		private readonly MaterialData material;
		#endregion

		#region Constructors
		public D3GeometryItem(IEnumerable<ID3BoxBounded> geometries, MaterialData material) {
			if (geometries == null) {
				throw new ArgumentNullException(nameof(geometries), "geometries must not be null");
			}
			var gl = geometries.ToList();
			// Any null element rejects the whole input, so consumers can use every geometry
			// without a null check; the material itself may be null.
			if (gl.Any((ID3BoxBounded item) => (item == null))) {
				throw new ArgumentNullException(nameof(geometries), "any item must not be null");
			}
			this.geometries = new ReadOnlyCollection<ID3BoxBounded>(gl);
			this.material = material;
		}
		#endregion

		#region Properties
		public IList<ID3BoxBounded> Geometries {
			get {
				return geometries;
			}
		}

		public MaterialData Material {
			get {
				return material;
			}

		}
		#endregion
	}
}
