using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
	/// <summary>	Input data for methods to convert 3d to device and vice versa. </summary>
	/// <remarks>For conversion device to 3d point, this class handles caching.</remarks>
	public class ViewInputData
	{
		private readonly D3Camera camera;
		private readonly Interval depthClip;
		private readonly Box deviceRect;
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="camera"> The camera. </param>
		/// <param name="depthClip"> The depth clip. </param>
		/// <param name="deviceRect"> The device rectangle. </param>
		public ViewInputData(D3Camera camera, Interval depthClip, in Box deviceRect)
		{
			this.camera = camera ?? throw new ArgumentNullException("camera", "camera must not be null");
			// An invalid device rectangle is rejected here, so every instance holds a valid one.
			if (deviceRect.IsValid == false)
				throw new ArgumentException("device rectangle must be valid", "deviceRect");
			this.depthClip = depthClip;
			this.deviceRect = deviceRect;
		}

		public D3Camera Camera => this.camera;

		/// <summary>
		/// May be null if perspective projection is not used.
		/// </summary>
		public Interval DepthClip => this.depthClip;
		public Box DeviceRect => this.deviceRect;
	}
}
