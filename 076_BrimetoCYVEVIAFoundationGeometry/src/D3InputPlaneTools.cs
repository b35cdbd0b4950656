namespace Brimeto.CYVEVIA.Foundation.Geometry {
	using System;

	public static class D3InputPlaneTools {

		#region Workplane
		/// <summary>
		/// Method <c>LocalToWorld</c> creates transformation from WorkPlane to world coordinates
		/// </summary>
		/// <param name="workPlane">Work plane</param>
		/// <returns>transformation from plane to world coordinates</returns>
		public static D3Trans LocalToWorld(this D3Location workPlane) {
			if (workPlane == null) {
				throw new System.ArgumentNullException(nameof(workPlane), "work plane must not be null");
			}
			return workPlane.ToD3Trans();
		}

		/// <summary>
		/// Method <c>WorldToLocal</c> creates transformation from world coordinates
		/// </summary>
		/// <param name="workPlane">Work plane</param>
		/// <returns>transformation from world coordinates to Workplane</returns>
		public static D3Trans WorldToLocal(this D3Location workPlane) {
			if (workPlane == null) {
				throw new System.ArgumentNullException(nameof(workPlane), "work plane must not be null");
			}
			// Null is passed on when the location has no transform.
			return workPlane.ToD3Trans()?.Inverse;
		}
		#endregion

		#region Creators
		/// <summary>
		/// Method <c>CreateInputPlaneFree</c> creates a free input surface of the workplane transformation
		/// </summary>
		/// <param name="workPlane">workplane</param>
		/// <returns>initialized D3InputPlaneAuto for free work plane (with origin of the work plane)</returns>
		public static D3InputPlaneAuto CreateInputPlaneFree(this D3Location workPlane) {
			if (workPlane == null) {
				throw new System.ArgumentNullException(nameof(workPlane), "work plane must not be null");
			}

			D3Point origin = workPlane.Origin;
			D3Vector axisZ = workPlane.AxisZ;
			return D3InputPlaneAuto.CreateFree(origin, axisZ);
		}

		/// <summary>
		/// Method <c>CreateInputPlaneFree</c> creates a free input surface of the workplane transformation
		/// </summary>
		/// <param name="workPlane">workplane</param>
		/// <param name="origin">new origin</param>
		/// <returns>initialized D3InputPlaneAuto for free work plane with new orgin</returns>
		public static D3InputPlaneAuto CreateInputPlaneFree(this D3Location workPlane, in D3Point origin) {
			if (workPlane == null) {
				throw new System.ArgumentNullException(nameof(workPlane), "work plane must not be null");
			}

			D3Vector axisZ = workPlane.AxisZ;
			D3Point workPlaneOrigin = workPlane.Origin;
			// The given origin is first moved onto the work plane, so the input plane passes
			// through the work plane and not through the raw point.
			D3PlaneSurface plane = D3PlaneSurface.CreatePlane(workPlaneOrigin, axisZ);

			D3Point newOrigin = plane.Projection(origin);
			return D3InputPlaneAuto.CreateFree(newOrigin, axisZ);
		}

		/// <summary>
		/// Method <c>CreateInputPlaneRect</c> creates rectangular snap input surface for the work plane transformation
		/// </summary>
		/// <param name="workPlane">workplane</param>
		/// <returns>initialized D3InputPlaneAuto for work plane with the origin specified</returns>
		public static D3InputPlaneAuto CreateInputPlaneRect(this D3Location workPlane, in D3Point origin) {
			if (workPlane == null) {
				throw new System.ArgumentNullException(nameof(workPlane), "work plane must not be null");
			}

			D3Vector axisZ = workPlane.AxisZ;
			D3Point workPlaneOrigin = workPlane.Origin;
			D3PlaneSurface plane = D3PlaneSurface.CreatePlane(workPlaneOrigin, axisZ);

			D3Point newOrigin = plane.Projection(origin);
			D3Vector axisX = workPlane.AxisX;
			D3Vector axisY = workPlane.AxisY;
			// The snap axes are the work plane's X and Y axes, through the projected origin.
			return D3InputPlaneAuto.CreateRectAxisSnap(newOrigin, axisX, axisY);
		}

		/// <summary>
		/// Method <c>CreateInputPlaneAuto</c> creates an axis snap input surface for the workplane transformation
		/// </summary>
		/// <param name="workPlane">workplane</param>
		/// <returns>initialized D3InputPlaneAuto for work plane with the origin specified</returns>
		public static D3InputPlaneAuto CreateInputPlaneAuto(this D3Location workPlane, in D3Point origin) {
			if (workPlane == null) {
				throw new System.ArgumentNullException(nameof(workPlane), "work plane must not be null");
			}

			D3Vector axisZ = workPlane.AxisZ;
			D3Point workPlaneOrigin = workPlane.Origin;
			D3PlaneSurface plane = D3PlaneSurface.CreatePlane(workPlaneOrigin, axisZ);

			D3Point newOrigin = plane.Projection(origin);
			D3Vector axisX = workPlane.AxisX;
			D3Vector axisY = workPlane.AxisY;
			return D3InputPlaneAuto.CreateAutoAxisSnap(newOrigin, axisX, axisY);
		}

		/// <summary>
		/// Method <c>CreateInputPlaneAxisProjection</c> creates single projection on axis
		/// </summary>
		/// <param name="workPlane">workplane</param>
		/// <param name="origin">input origin</param>
		/// <param name="axisDirection">axis direction</param>
		/// <returns>initialized D3InputPlaneAuto for work plane with projection on the axis</returns>
		public static D3InputPlaneAuto CreateInputPlaneAxisProjection(this D3Location workPlane, in D3Point origin, in D3Vector axisDirection) {
			if (workPlane == null) {
				throw new System.ArgumentNullException(nameof(workPlane), "work plane must not be null");
			}

			D3Point workPlaneOrigin = workPlane.Origin;
			D3Vector axisZ = workPlane.AxisZ;
			D3PlaneSurface plane = D3PlaneSurface.CreatePlane(workPlaneOrigin, axisZ);

			D3Point newOrigin = plane.Projection(origin);

			// Uses the plane normal, not the work plane's Z axis taken directly.
			return D3InputPlaneAuto.CreateSingleAxisSnap(newOrigin, axisDirection, plane.Normal);
		}
		#endregion
	}
}
