using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
	/// <summary>
	/// Data holder for the result of polygon cutting by plane
	/// </summary>
	public class D3PolygonCutByPlaneResult {
#region Fields
		private readonly CutByPlaneState state;
		private readonly ReadOnlyCollection<IList<D3Point>> polygons;
#endregion


#region Internal constructor
		/// <summary>
		/// Initializes the data holder for cutting result if polygon was not cut. State is set to <see cref="CutByPlaneState.None" />.
		/// </summary>
		internal D3PolygonCutByPlaneResult() {
			// No polygons are given here, so Polygons stays null in this state, unlike in the
			// other constructor.
			state = CutByPlaneState.None;
		}

		/// <summary>
		/// Initializes the data holder for cutting result with arbitrary data.
		/// </summary>
		/// <param name="state">Cut state</param>
		/// <param name="polygons">Cutted polygons if <paramref name="state" /> is equal to <see cref="CutByPlaneState.Cut" /> </param>
		/// <exception cref="ArgumentException"><paramref name="state" /> is equal to <see cref="CutByPlaneState.Cut" /> and <paramref name="polygons" /> are equal to null</exception>
		internal D3PolygonCutByPlaneResult(CutByPlaneState state, IList<IList<D3Point>> polygons) {
			// The Cut state must come with polygons; other states may pass null and then get an
			// empty list.
			if (state == CutByPlaneState.Cut && polygons == null) {
				throw new ArgumentException("polygons must not be null if state is cutted");
			}

			this.state = state;
			// The list is copied so that later changes by the caller do not change the stored
			// result.
			this.polygons = new ReadOnlyCollection<IList<D3Point>>((polygons != null)
				? polygons.CreateCopy()
				: new List<IList<D3Point>>());
		}
#endregion


#region Public properties
		/// <summary>
		/// Polygon cut state.
		/// </summary>
		public CutByPlaneState State => state;

		/// <summary>
		/// If <see cref="State" /> is <see cref="CutByPlaneState.Cut" /> contains 1 or 2 parts of cutted polygon. Otherwise equals to polygon passed in <see cref="D3Polygon.CutByPlanes" />.
		/// </summary>
		public IList<IList<D3Point>> Polygons => polygons;
#endregion
	}
}
