/*
 * Reads a single standard-deviation value from a native picker and returns it as a double.
 */
using System.Runtime.InteropServices;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    internal class RMSPickerFeedback : IRMSPickerFeedback
    {
        internal SdeObject mObj;

        #region Interop
        #region DllImports

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, EntryPoint = "sde_picker_GetStandardDeviation", CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_picker_GetStandardDeviation(SdeOpaquePtr picker, [MarshalAs(UnmanagedType.LPArray)] double[] point);
        #endregion

        internal RMSPickerFeedback(SdeObject obj)
        {
            mObj = obj;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The native side fills element 0 of a one-element array. Any result other than Ok throws,
        /// and each read calls native code again.
        /// </summary>
        public double StandardDeviation
        {
            get
            {
                var meanBestDirection = new double[1];
                SdeResult r = (SdeResult)sde_picker_GetStandardDeviation(mObj.Handle, meanBestDirection);
                if (r == SdeResult.Ok)
                    return meanBestDirection[0];
                throw SdeException.Get(r);
            }
        }
        #endregion
    }
}
