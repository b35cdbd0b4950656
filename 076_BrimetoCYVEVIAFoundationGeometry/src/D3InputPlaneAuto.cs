namespace Brimeto.CYVEVIA.Foundation.Geometry {

	/// <summary>
	/// The class <c>D3InputPlaneAuto</c> projects a ray to the inner plane and transforms a 3D point to the plane of the input.
	/// </summary>
	/// <remarks>automatic snap to axes if distance is lower than snap distance</remarks>
	public class D3InputPlaneAuto : ID3InputPlane {

		#region Private Fields
		private readonly D3PlaneSurface inputPlane;
		private readonly D3Straight[] snapAxes;
		#endregion

		#region Constructors
		/// <summary>
		/// When snapAxes is null the plane is free: points are only projected onto it, never
		/// snapped.
		/// </summary>
		private D3InputPlaneAuto(D3PlaneSurface inputPlane, D3Straight[] snapAxes) {
			this.inputPlane = inputPlane;
			this.snapAxes = snapAxes;
		}
		#endregion

		#region Properties
		public D3PlaneSurface Plane => inputPlane;
		#endregion

		#region Creators
		/// <summary>
		/// Method <c>CreateFree</c> creates initialized input plane 
		/// </summary>
		/// <param name="origin">origin</param>
		/// <param name="planeNormal">normal to the inner plane</param>
		/// <returns>initialized D3InputPlaneAuto</returns>
		public static D3InputPlaneAuto CreateFree(in D3Point origin, in D3Vector planeNormal) {
			if (planeNormal.IsNull) {
				throw new System.ArgumentException("plane normal must not be zero vector", nameof(planeNormal));
			}
			D3PlaneSurface pn = D3PlaneSurface.CreatePlane(origin, planeNormal);
			if (pn == null) {
				throw new System.ArgumentException("plane must not be null");
			}
			return new D3InputPlaneAuto(pn, null);
		}

		/// <summary>
		/// Method <c>CreateRectAxisSnap</c> create initialized input plane with axis snapping
		/// </summary>
		/// <param name="startingPoint">origin</param>
		/// <param name="axisX">normalized X axis</param>
		/// <param name="axisY">normalized Y axis</param>
		/// <returns>initialized D3InputPlaneAuto or null</returns>
		/// <remarks>supported angles between axes: 0..90</remarks>
		public static D3InputPlaneAuto CreateRectAxisSnap(in D3Point startingPoint, in D3Vector axisX, in D3Vector axisY) {
			if (axisX.IsNull) {
				throw new System.ArgumentException("axisX must not be zero vector", nameof(axisX));
			}
			if (axisY.IsNull) {
				throw new System.ArgumentException("axisY must not be zero vector", nameof(axisY));
			}
			// Builds a coordinate system from the two axes; if that fails, null is returned
			// instead of an exception.
			D3Trans t = D3Trans.SafeCreateCoordinateSystem(startingPoint, axisX, axisY);
			if (t == null) {
				return null;
			}
			D3PlaneSurface pn = D3PlaneSurface.CreatePlane(startingPoint, t.VectorZ);
			if (pn == null) {
				return null;
			}
			D3Vector axis1 = t.VectorX;
			D3Vector axis2 = t.VectorY;
			// The two snap lines run through the starting point along the in-plane X and Y axes.
			D3Straight[] sn = new D3Straight[] {
				D3Straight.CreateStraight(startingPoint, axis1),
				D3Straight.CreateStraight(startingPoint, axis2),
			};
			return new D3InputPlaneAuto(pn, sn);
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Method <c>OriginalInputPoint</c> projects a ray to the plane of input
		/// </summary>
		/// <param name="inputRay">ray for projection</param>
		/// <returns>projected point or null</returns>
		public D3Point? OriginalInputPoint(D3Straight inputRay) {
			if (inputRay == null) {
				throw new System.ArgumentNullException(nameof(inputRay), "input ray must not be null");
			}
			return Intersections3D.Intersection(inputPlane, inputRay);
		}

		/// <summary>
		/// Method <c>TransformedInputPoint</c> projects and transforms a ray when landing in a 3D point plane of the input
		/// </summary>
		/// <param name="inputRay">Ray for projection</param>
		/// <returns>projected and transformed point or null</returns>
		public D3Point? TransformedInputPoint(D3Straight inputRay) {
			if (inputRay == null) {
				throw new System.ArgumentNullException(nameof(inputRay), "input ray must not be null");
			}

			D3Point? pt = Intersections3D.Intersection(inputPlane, inputRay);
			if (pt == null) {
				return null;
			}

			// A free plane returns the hit point as is, because it already lies on the plane.
			if (snapAxes == null) {
				return pt;
			}

			return TransformedInputPoint(pt.Value);
		}

		/// <summary>
		/// Method <c>TransformedInputPoint</c> projects and transforms a ray when landing in a 3D point plane of the input
		/// </summary>
		/// <param name="inputPoint">point to transform</param>
		/// <returns>transformed point</returns>
		public D3Point TransformedInputPoint(in D3Point inputPoint) {
			if (snapAxes == null) {
				return inputPlane.Projection(inputPoint);
			} else {
				// The point snaps to the nearest axis by perpendicular distance; there is no
				// distance threshold here, so a projection that succeeds always wins.
				double minDistance = double.MaxValue;
				D3Point? transformed = null;
				foreach (D3Straight sa in snapAxes) {
					D3Point? pts = sa.Projection(inputPoint);
					if (pts.HasValue) {
						double distance = pts.Value.Distance(inputPoint);
						if (distance < minDistance) {
							minDistance = distance;
							transformed = pts;
						}
					}
				}

				// If no axis can project the point, it is returned unchanged and is not projected
				// onto the plane.
				return transformed ?? inputPoint;
			}
		}
		#endregion

		D3Point ID3InputPlane.TransformedInputPoint(in D3Point inputPoint) => TransformedInputPoint(inputPoint);

		/// <summary>
		/// Creates an input plane through the starting point spanned by the two axes, snapping to both
		/// axes and to the two diagonals between them. Returns null for parallel axes.
		/// </summary>
		public static D3InputPlaneAuto CreateAutoAxisSnap(in D3Point startingPoint, in D3Vector axisX, in D3Vector axisY) {
			D3InputPlaneAuto rect = CreateRectAxisSnap(startingPoint, axisX, axisY);
			if (rect == null) {
				return null;
			}
			D3Vector x = rect.snapAxes[0].Direction;
			D3Vector y = rect.snapAxes[1].Direction;
			D3Straight[] sn = new D3Straight[] {
				rect.snapAxes[0],
				rect.snapAxes[1],
				D3Straight.CreateStraight(startingPoint, x + y),
				D3Straight.CreateStraight(startingPoint, x - y),
			};
			return new D3InputPlaneAuto(rect.inputPlane, sn);
		}

		/// <summary>
		/// Creates an input plane through the starting point with the given normal, snapping to one
		/// axis: the axis direction laid into the plane. Returns null if the axis is orthogonal to the plane.
		/// </summary>
		public static D3InputPlaneAuto CreateSingleAxisSnap(in D3Point startingPoint, in D3Vector axisDirection, in D3Vector planeNormal) {
			D3PlaneSurface pn = D3PlaneSurface.CreatePlane(startingPoint, planeNormal);
			if (pn == null) {
				return null;
			}
			D3Vector axis = pn.Projection(axisDirection);
			if (axis.IsNull) {
				return null;
			}
			return new D3InputPlaneAuto(pn, new[] { D3Straight.CreateStraight(startingPoint, axis) });
		}
	}
}
