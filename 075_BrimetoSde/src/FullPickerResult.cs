/*
 * Reads the outcome of a native picker through its handle, giving both the model it selected and
 * the point it picked. Each property calls its own native getter, treats NotFound as an empty
 * result rather than an error, and turns any other non-success code into an SdeException. Both
 * properties can be read in any order and make a fresh native call on every read.
 */
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
	internal class FullPickerResult : IModelPickerResult, IPointPickerResult
	{
		/// <summary>
		/// Handle of the native picker result; every property passes mObj.Handle to the native
		/// getters, so the object must stay valid while they are read.
		/// </summary>
		internal SdeObject mObj;

		internal FullPickerResult(SdeObject obj)
		{
			mObj = obj;
		}

		public SelectResult SelectResult
		{
			get
			{
				// Created empty so the native call can fill its opaque handle through the out
				// parameter; on success that handle is wrapped in a Model.
				SdeObject container_model = new SdeObject();
				SdeResult hr;

				hr = (SdeResult)sde_picker_GetModelResult(this.mObj.Handle, out container_model.opaque);

				if (hr != SdeResult.Success && hr != SdeResult.NotFound)
					throw SdeException.Get(hr);

				// NotFound means nothing was selected, so a default SelectResult is returned
				// instead of throwing.
				if (hr == SdeResult.NotFound)
					return new SelectResult();

				return new SelectResult(new Model(container_model), true);
			}
		}

		public PickingResult PickingResult
		{
			get
			{
				SdeResult hr;
				SdePointInfo point_info;

				hr = (SdeResult)sde_picker_GetPointInfoResult(this.mObj.Handle, out point_info);

				if (hr != SdeResult.Success && hr != SdeResult.NotFound)
					throw SdeException.Get(hr);

				// As for SelectResult, a missing point yields a default PickingResult rather than
				// an exception.
				if (hr == SdeResult.NotFound)
					return new PickingResult();

				return new PickingResult(point_info, true);
			}
		}


		#region SDE_API_C_PickerRes.h

		private const string SDE_API_DLL = "SDE_API_x64.dll";

		[System.Runtime.InteropServices.DllImport(SDE_API_DLL, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_picker_GetPointInfoResult(SdeOpaquePtr param, out SdePointInfo aPointInfo);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_picker_GetPointIdResult(SdeOpaquePtr param, out PointId pointId);

		[DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		private static extern long sde_picker_GetModelResult(SdeOpaquePtr param, out SdeOpaquePtr model);

		#endregion
	}
}
