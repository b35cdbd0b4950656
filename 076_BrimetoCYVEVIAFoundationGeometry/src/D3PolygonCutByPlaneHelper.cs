using System;
using System.Collections.Generic;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
	/// <summary>
	/// Helper to cutting polygon by plane.
	/// </summary>
	internal partial class D3PolygonCutByPlaneHelper {
#region Fields
		private readonly D3PlaneSurface cutPlane;
		private readonly IList<D3Point> polygon;
		private readonly bool oppositeSide;
		private readonly bool keepOrientation;
		private readonly D3Trans fromXyTrans;
		private readonly D3Trans toXyTrans;
#endregion

#region Constructors
		/// <summary>
		/// Creates a cut polygon helper object with given parameters.
		/// </summary>
		/// <param name="cutPlane">Plane cutting the polygon</param>
		/// <param name="polygon">Polygon points</param>
		internal D3PolygonCutByPlaneHelper(D3PlaneSurface cutPlane, IList<D3Point> polygon, bool oppositeSide,
			bool keepOrientation) {
			this.cutPlane = cutPlane;
			// Repeated points are removed first, so the count check and the 2D transformation work
			// on distinct vertices.
			this.polygon = PolygonTools.PolygonClearEqualPoints(polygon);
			this.oppositeSide = oppositeSide;
			this.keepOrientation = keepOrientation;
			fromXyTrans = PolygonTools.GetTransformationFrom2D(this.polygon);
			// A polygon that gives no 2D transformation leaves toXyTrans null, and ExecuteCut then
			// returns a result with state None.
			toXyTrans = fromXyTrans?.Inverse;
		}
#endregion

#region Internal methods
		/// <summary>
		/// Executes cutting.
		/// </summary>
		/// <returns>Status of cutted polygon</returns>
		internal D3PolygonCutByPlaneResult ExecuteCut() {
			if (polygon.Count < 3 || toXyTrans == null) {
				return new D3PolygonCutByPlaneResult();
			}

			D3PlaneSurface planeTransformed = cutPlane.Transform(toXyTrans);
			// The cut is done in the polygon's own XY plane, so the plane is reduced to a straight
			// line; null means the plane is parallel to the polygon.
			Straight cutStraight = Intersections3D.IntersectionXY(planeTransformed);
			if (cutStraight == null) {
				return CasePolygonIsParallelToPlane(planeTransformed);
			}

			List<Point> polyPoints = CollectionTools.ToPointList(polygon, toXyTrans);
			Vector normal = planeTransformed.Normal.ToVector().Normalized;
			// Reversing the normal swaps which side of the cut is kept.
			if (oppositeSide) {
				normal = normal.Reversed;
			}

			return CasePolygonIsNotParallelToPlane(polyPoints, cutStraight, normal);
		}
#endregion

#region Private methods
		private D3PolygonCutByPlaneResult CasePolygonIsParallelToPlane(D3PlaneSurface planeTransformed) {
			double height = planeTransformed.Point.Z;
			// A parallel plane at height zero in the polygon's system contains the whole polygon.
			if (height.IsEpsilonEqual(0d)) {
				return new D3PolygonCutByPlaneResult(CutByPlaneState.InPlane, null);
			}

			// A normal pointing down, combined with the sign of the height, decides whether the
			// polygon is on the Top or the Bottom side; oppositeSide swaps the two.
			bool top = planeTransformed.Normal.Z < 0d;
			if (oppositeSide) {
				top = !top;
			}

			return height < 0d
				? new D3PolygonCutByPlaneResult(top ? CutByPlaneState.Top : CutByPlaneState.Bottom, null)
				: new D3PolygonCutByPlaneResult(top ? CutByPlaneState.Bottom : CutByPlaneState.Top, null);
		}
#endregion
	}
}
