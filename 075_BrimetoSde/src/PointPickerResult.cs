/*
 * Reads picked-point information from a native picker result and returns it as a PickingResult.
 */
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    internal class PointPickerResult : IPointPickerResult
    {
        internal SdeObject mObj;

        #region Interop
        #region DllImports

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, EntryPoint = "sde_picker_GetPointInfoResult", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_picker_GetPointInfoResult(SdeOpaquePtr param, out SdePointInfo aPointInfo);

        internal PointPickerResult(SdeObject obj)
        {
            mObj = obj;
        }
        #endregion


        /// <summary>
        /// Each read queries the native result. NotFound gives an empty PickingResult with
        /// IsPickingFound false, any other non-Ok code throws, and Ok wraps the returned point
        /// info.
        /// </summary>
        public PickingResult PickingResult
        {
            get
            {
                SdePointInfo pointInfo;
                var r = sde_picker_GetPointInfoResult(mObj.Handle, out pointInfo);
                if (r != (long)SdeResult.Ok && r != (long)SdeResult.NotFound)
                {
                    throw SdeException.Get((SdeResult)r);
                }
                if (r != (long)SdeResult.Ok)
                {
                    return new PickingResult();
                }
                {
                    return new PickingResult(pointInfo);
                }
            }
        }
        #endregion
    }
}
