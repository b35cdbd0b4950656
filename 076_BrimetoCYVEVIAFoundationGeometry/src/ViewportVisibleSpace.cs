using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>
	/// A convex visible space bounded by planes whose normals point into the space: the sides of
	/// a box or of a viewing volume.
	/// </summary>
	public sealed class ViewportVisibleSpace
	{
		private readonly ReadOnlyCollection<D3PlaneSurface> planes;

		private ViewportVisibleSpace(IList<D3PlaneSurface> planes)
		{
			this.planes = new ReadOnlyCollection<D3PlaneSurface>(planes);
		}

		/// <summary>
		/// The bounding planes, normals pointing inside.
		/// </summary>
		public IList<D3PlaneSurface> Planes => planes;

		/// <summary>
		/// True if the point lies inside the space or on its boundary.
		/// </summary>
		public bool Contains(in D3Point point)
		{
			foreach (var plane in planes)
			{
				if (plane.TestPoint(point) == ContainState.Outside)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The space of a box: its four vertical sides, and with includeZ also bottom and top.
		/// </summary>
		public static ViewportVisibleSpace CreateFromBox(D3Box box, bool includeZ)
		{
			var min = new D3Point(box.MinX, box.MinY, box.MinZ);
			var max = new D3Point(box.MaxX, box.MaxY, box.MaxZ);
			var planes = new List<D3PlaneSurface>
			{
				D3PlaneSurface.CreatePlane(min, D3Vector.XAxis),
				D3PlaneSurface.CreatePlane(max, -D3Vector.XAxis),
				D3PlaneSurface.CreatePlane(min, D3Vector.YAxis),
				D3PlaneSurface.CreatePlane(max, -D3Vector.YAxis),
			};
			if (includeZ)
			{
				planes.Add(D3PlaneSurface.CreatePlane(min, D3Vector.ZAxis));
				planes.Add(D3PlaneSurface.CreatePlane(max, -D3Vector.ZAxis));
			}
			return new ViewportVisibleSpace(planes);
		}

		/// <summary>
		/// The viewing box of a parallel projection: the world width across, height = width times
		/// the ratio, and the depth range measured from the camera along its look direction.
		/// </summary>
		public static ViewportVisibleSpace CreateOrthographic(D3OrthographicCamera camera, double worldWidth, double heightToWidthRatio, Interval depthRange)
		{
			if (camera == null) throw new ArgumentNullException(nameof(camera), "camera must not be null");
			if (depthRange == null) throw new ArgumentNullException(nameof(depthRange), "depthRange must not be null");
			D3Vector right = camera.RightDirection;
			D3Vector up = camera.UpwardDirection.Normalized;
			D3Vector look = camera.LookDirection.Normalized;
			D3Point eye = camera.Position;
			double halfWidth = 0.5 * worldWidth;
			double halfHeight = halfWidth * heightToWidthRatio;
			var planes = new List<D3PlaneSurface>
			{
				D3PlaneSurface.CreatePlane(eye - right * halfWidth, right),
				D3PlaneSurface.CreatePlane(eye + right * halfWidth, -right),
				D3PlaneSurface.CreatePlane(eye - up * halfHeight, up),
				D3PlaneSurface.CreatePlane(eye + up * halfHeight, -up),
			};
			AddDepthPlanes(planes, eye, look, depthRange);
			return new ViewportVisibleSpace(planes);
		}

		/// <summary>
		/// The viewing frustum of a perspective camera: the side planes through the eye at the
		/// field of view (the vertical one from the ratio), and the depth range along the look direction.
		/// </summary>
		public static ViewportVisibleSpace CreatePerspective(D3PerspectiveCamera camera, double heightToWidthRatio, Interval depthRange)
		{
			if (camera == null) throw new ArgumentNullException(nameof(camera), "camera must not be null");
			if (depthRange == null) throw new ArgumentNullException(nameof(depthRange), "depthRange must not be null");
			D3Vector right = camera.RightDirection;
			D3Vector up = camera.UpwardDirection.Normalized;
			D3Vector look = camera.LookDirection.Normalized;
			D3Point eye = camera.Position;
			double tanX = Math.Tan(0.5 * camera.FieldOfView);
			double tanY = tanX * heightToWidthRatio;
			// Each side plane contains the eye; its inner normal leans from the side axis towards
			// the look direction.
			var planes = new List<D3PlaneSurface>
			{
				D3PlaneSurface.CreatePlane(eye, right + look * tanX),
				D3PlaneSurface.CreatePlane(eye, -right + look * tanX),
				D3PlaneSurface.CreatePlane(eye, up + look * tanY),
				D3PlaneSurface.CreatePlane(eye, -up + look * tanY),
			};
			AddDepthPlanes(planes, eye, look, depthRange);
			return new ViewportVisibleSpace(planes);
		}

		private static void AddDepthPlanes(List<D3PlaneSurface> planes, in D3Point eye, in D3Vector look, Interval depthRange)
		{
			if (!double.IsInfinity(depthRange.Bottom))
			{
				planes.Add(D3PlaneSurface.CreatePlane(eye + look * depthRange.Bottom, look));
			}
			if (!double.IsInfinity(depthRange.Top))
			{
				planes.Add(D3PlaneSurface.CreatePlane(eye + look * depthRange.Top, -look));
			}
		}
	}
}
