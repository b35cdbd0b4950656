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

		/// <summary>
		/// The cut in the polygon's plane: the side of the cut straight the kept-side normal points to
		/// is kept. A polygon wholly on the kept side is InNormal, wholly on the other side InOpposite;
		/// otherwise the kept pieces are returned in 3D.
		/// </summary>
		private D3PolygonCutByPlaneResult CasePolygonIsNotParallelToPlane(List<Point> polyPoints, Straight cutStraight, in Vector keptSideNormal) {
			bool keepLeftSide = keptSideNormal.DotProduct(cutStraight.Direction.OrthogonalOnTheLeft) > 0d;
			bool? side = PolygonTools.TestPolygonSide(polyPoints, cutStraight, keepLeftSide, -Epsilon.SpaceEpsilon);
			if (side == true) {
				return new D3PolygonCutByPlaneResult(CutByPlaneState.InNormal, null);
			}
			if (side == false) {
				return new D3PolygonCutByPlaneResult(CutByPlaneState.InOpposite, null);
			}

			IList<IList<Point>> pieces = PolygonTools.Cut(polyPoints, cutStraight, keepLeftSide, keepOrientation);
			if (pieces == null || pieces.Count == 0) {
				return new D3PolygonCutByPlaneResult(CutByPlaneState.InOpposite, null);
			}

			var polygons = new List<IList<D3Point>>(pieces.Count);
			foreach (IList<Point> piece in pieces) {
				polygons.Add(CollectionTools.ToD3PointList(piece, fromXyTrans));
			}
			return new D3PolygonCutByPlaneResult(CutByPlaneState.Cut, polygons);
		}
	}
}
