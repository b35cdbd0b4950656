using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry {
	/// <summary>
	/// Holds information about the intersection between a plane and a triangle.
	/// </summary>
	/// <remarks>
	/// Should be constructed using <see cref="D3Line.IntersectionTrianglePlane"/>.
	/// </remarks>
	public class D3IntersectionTrianglePlaneResult {
		private readonly D3Line line;
		private readonly double height1;
		private readonly double height2;
		private readonly double height3;

		/// <summary>
		/// The constructor is internal, so results are built only inside the library; a null line
		/// means there is no intersection.
		/// </summary>
		internal D3IntersectionTrianglePlaneResult(D3Line line, double height1, double height2, double height3) {
			this.line = line;
			this.height1 = height1;
			this.height2 = height2;
			this.height3 = height3;
		}

		/// <summary>
		/// Gets a value indicating whether there is an intersection between the plane and the triangle.
		/// </summary>
		public bool HasIntersection => line != null;

		/// <summary>
		/// Gets a value indicating whether or not all points in the triangle are located in the plane.
		/// </summary>
		public bool AllPointsInPlane {
			get {
				var epsilon = Epsilon.SpaceEpsilon;
				// The triangle lies in the plane only when all three heights are within
				// SpaceEpsilon of zero.
				return Math.Abs(height1) < epsilon && Math.Abs(height2) < epsilon && Math.Abs(height3) < epsilon;
			}
		}

		/// <summary>
		/// Gets a value indicating whether or not any of the points in the triangle are located beneath the plane.
		/// </summary>
		public bool AnyPointBeneathPlane {
			get {
				var epsilon = Epsilon.SpaceEpsilon;
				// A point within SpaceEpsilon of the plane counts as on the plane, not beneath it;
				// for example, a height of -0.5·epsilon gives false.
				return height1 <= -epsilon || height2 <= -epsilon || height3 <= -epsilon;
			}
		}

		/// <summary>
		/// Gets a value indicating whether or not any of the points in the triangle are located above the plane.
		/// </summary>
		public bool AnyPointAbovePlane {
			get {
				var epsilon = Epsilon.SpaceEpsilon;
				// This test mirrors the one for points beneath the plane, using the same tolerance
				// band.
				return height1 >= epsilon || height2 >= epsilon || height3 >= epsilon;
			}
		}

		/// <summary>
		/// Holds the line properly intersecting the triangle. Is null if no such line exists.
		/// </summary>
		public D3Line Line => line;

		/// <summary>
		/// Holds the height of the first point in the triangle, measured from the plane.
		/// </summary>
		/// <remarks>
		/// Negative heights mean the point is located beneath the plane and positive heights mean the point is located above the plane.
		/// 0 means the point is lies directly in the plane.
		/// </remarks>
		public double Height1 => height1;

		/// <summary>
		/// Holds the height of the second point in the triangle, measured from the plane.
		/// </summary>
		/// <remarks>
		/// Negative heights mean the point is located beneath the plane and positive heights mean the point is located above the plane.
		/// 0 means the point is lies directly in the plane.
		/// </remarks>
		public double Height2 => height2;

		/// <summary>
		/// Holds the height of the third point in the triangle, measured from the plane.
		/// </summary>
		/// <remarks>
		/// Negative heights mean the point is located beneath the plane and positive heights mean the point is located above the plane.
		/// 0 means the point is lies directly in the plane.
		/// </remarks>
		public double Height3 => height3;
	}
}
