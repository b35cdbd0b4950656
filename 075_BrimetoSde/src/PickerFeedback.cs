/*
 * Reads a three-component best-direction vector from a native picker and returns it as a Vector3D.
 */
using System.Runtime.InteropServices;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    internal class PickerFeedback: IPickerFeedback
    {
        internal SdeObject mObj;

        #region Interop
        #region DllImports

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, EntryPoint = "sde_picker_GetBestDirectionFeedback", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_picker_GetBestDirectionFeedback(SdeOpaquePtr picker, [MarshalAs(UnmanagedType.LPArray)] double[] point);
        #endregion

        internal PickerFeedback(SdeObject obj)
        {
            mObj = obj;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Each read asks the native side to fill three doubles, taken as X, Y and Z of a new
        /// Vector3D. Any result other than Ok throws.
        /// </summary>
        public Vector3D BestDirection
        {
            get
            {
                var meanBestDirection = new double[3];
                SdeResult r = (SdeResult)sde_picker_GetBestDirectionFeedback(mObj.Handle, meanBestDirection);
                if (r == SdeResult.Ok)
                    return new Vector3D(meanBestDirection[0], meanBestDirection[1], meanBestDirection[2]);
                throw SdeException.Get(r);
            }
        }
        #endregion
    }
}
