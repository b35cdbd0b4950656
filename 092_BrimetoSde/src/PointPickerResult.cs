/*
 * Reads the picked point of a native picker through the handle of the owning SdeObject held in
 * mObj and wraps it as a PickingResult. Each read calls the native library anew, so the handle
 * must still be valid when the property is used.
 */
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace Brimeto.Sde
{
    /// <summary>
    /// Implements IPointPickerResult.
    /// </summary>
    /// <preliminary/>
    internal class PointPickerResult : IPointPickerResult
    {
        internal SdeObject mObj;
        const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_picker_GetPointInfoResult(SdeOpaquePtr param, out SdePointInfo aPointInfo);
        internal PointPickerResult(SdeObject obj)
        {
            mObj = obj;
        }

        #region IPointPickerResult Members

        /// <summary>
        /// Get picking result for a given picker.
        /// </summary>
        public PickingResult PickingResult
        {
            get
            {

                SdePointInfo pointInfo;
                SdeResult sdeRes = sde_picker_GetPointInfoResult(mObj.Handle, out pointInfo);
                // NotFound is a normal outcome here rather than an error; every other non-success
                // result throws.
                if (sdeRes != SdeResult.Success && sdeRes != SdeResult.NotFound)
                {
                    throw SdeException.Get(sdeRes);
                }

                if (sdeRes == SdeResult.NotFound)
                {
                    // The default PickingResult marks a pick with no point, and pointInfo is
                    // ignored in this case.
                    return new PickingResult();
                }

                return new PickingResult(pointInfo, true);
            }
        }

        #endregion

    }

}
