using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
	/// <summary>
	/// Data holder for the result of triangle cutting by plane
	/// </summary>
	public class D3TriangleCutByPlaneResult {
		private readonly CutByPlaneState state;
		private readonly IList<D3Point> polygon;


		internal D3TriangleCutByPlaneResult(CutByPlaneState state, IList<D3Point> polygon) {
			// Cut must come with a polygon. Any polygon given must have 3 or 4 points, the only
			// shapes left after cutting a triangle with one plane.
			if (state == CutByPlaneState.Cut && polygon == null) {
				throw new ArgumentException("polygon must not be null if state is cutted");
			}

			if (polygon != null && (polygon.Count < 3 || polygon.Count > 4)) {
				throw new ArgumentException("polygon count must be in range between 3 and 4", nameof(polygon));
			}

			this.state = state;
			// The list is stored as given, without a copy, so later changes by the caller are seen
			// through this result.
			this.polygon = polygon;
		}


		/// <summary>
		/// Triangle cut state.
		/// </summary>
		public CutByPlaneState State => state;

		/// <summary>
		/// If <see cref="State" /> is <see cref="CutByPlaneState.Cut" /> contains 3 or 4 points of cutted triangle. Otherwise equals to triangle points passed in <see cref="D3Triangle.CutInPlane" /> or <see cref="D3Triangle.CutByPlanes" />.
		/// </summary>
		public IList<D3Point> Polygon => polygon;
	}
}
