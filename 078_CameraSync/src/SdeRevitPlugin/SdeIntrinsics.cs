/*
 * Pinhole camera parameters for a given image size: focal length 525 on both axes, principal point
 * at the image centre, and depth divisor 1000.
 */
namespace SdeRevitPlugin
{
	/// <summary>
	/// Intrinsics
	/// </summary>
	public class SdeIntrinsics
	{
		public SdeIntrinsics(int width, int height)
		{
			this.Fx = 525f;
			this.Fy = this.Fx;
			this.Cx = (float)width / 2f;
			this.Cy = (float)height / 2f;
			this.Scale = 1000f;
		}

		public float Fx;

		public float Fy;

		public float Cx;

		public float Cy;

		public float Scale;
	}
}
