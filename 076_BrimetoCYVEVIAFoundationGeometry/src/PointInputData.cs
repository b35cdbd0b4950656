using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>	Access to device coordinates of Point related to a ViewInputData. </summary>
	/// <remarks>
	/// Immutable.
	/// </remarks>
	public class PointInputData
	{
		private readonly Point devicePoint;
		private readonly Point viewpoint;
		private readonly D3Straight ray;

		/// <summary> Constructor when device point is known. </summary>

		public PointInputData(in Point devicePoint, in Point viewpoint, D3Straight ray)
		{
			this.devicePoint = devicePoint;
			this.viewpoint = viewpoint;
			// The ray is required, while the two points are value types and need no null check.
			this.ray = ray ?? throw new ArgumentNullException("ray", "ray must not be null");
		}
		public Point DevicePoint => this.devicePoint;
		public Point Viewpoint => this.viewpoint;

		/// <summary> Ray is the projection center based 3d point to the camera plane. </summary>
		public D3Straight Ray => this.ray;
	}
}
