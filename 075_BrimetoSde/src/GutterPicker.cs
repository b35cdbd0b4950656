/*
 * Creates a native gutter picker from a normalized pixel position and exposes the point it picked
 * and a suggested direction. Both interfaces are answered by helper objects that each constructor
 * builds around this instance once the native handle exists. The public constructor creates and
 * registers a new handle, while the internal one adopts an existing object through the base class.
 */
using System.Runtime.InteropServices;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
	public class GutterPicker : Picker, IPointPickerResult, IPickerFeedback
	{
		private readonly PointPickerResult mPointPickerResult;
		private readonly PickerFeedback mPickerFeedback;


		public GutterPicker(PointUV normalizedPixel)
		{
			// The managed PointUV is copied field by field into the interop SdePointUV struct that
			// the native call expects.
			SdeResult hr = (SdeResult)sde_gutterPicker_Create(new SdePointUV { U = normalizedPixel.U, V = normalizedPixel.V }, out this.opaque);

			if (hr != 0)
				throw SdeException.Get(hr);

			// Registration follows a successful create only, so a thrown exception leaves nothing
			// to release.
			Register();

			mPointPickerResult = new PointPickerResult(this);
			mPickerFeedback = new PickerFeedback(this);
		}

		internal GutterPicker(SdeObject obj)
			: base(obj)
		{
			mPointPickerResult = new PointPickerResult(this);
			mPickerFeedback = new PickerFeedback(this);
		}

		#region Implementation of IPointPickerResult
		/// <summary>
		/// Forwards to the helper built in the constructor; nothing is cached here.
		/// </summary>
		public PickingResult PickingResult { get { return mPointPickerResult.PickingResult; } }
		#endregion Implementation of IPointPickerResult

		#region Implementation of IPickerFeedback

		public Vector3D BestDirection { get { return mPickerFeedback.BestDirection; } }
		#endregion Implementation of IPickerFeedback


		#region SDE_API_C_GutterPicker.h

		private const string SDE_API_DLL = "SDE_API_x64.dll";

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_gutterPicker_Create(
		  SdePointUV uv,
		  out SdeOpaquePtr param
		);

		#endregion
	}


}
