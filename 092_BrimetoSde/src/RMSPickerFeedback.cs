/*
 * Fetches the standard deviation of the picking error from the native picker behind the handle of
 * mObj. Each read of StandardDeviation calls the native library, and any result other than Success
 * becomes an SdeException.
 */
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace Brimeto.Sde
{
    /// <summary>
    /// Implements IRmsPickerFeedback.
    /// </summary>
    /// <preliminary/>
    internal class RMSPickerFeedback : IRMSPickerFeedback
    {
        internal SdeObject mObj;
        const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern SdeResult sde_picker_GetStandardDeviation(SdeOpaquePtr picker, [MarshalAs(UnmanagedType.LPArray)] double[] point);

        internal RMSPickerFeedback(SdeObject obj)
        {
            mObj = obj;
        }

        #region IRmsPickerFeedback Members

        /// <summary>
        /// A value stating the calculated standard deviation of the picking error. This value is in millimeter.
        /// </summary>
        public double StandardDeviation
        {
            get
            {
                // The one-element array is marshalled as a pointer, so the native call writes its
                // single value into index 0, which is returned on success.
                double[] _standardDeviation = new double[1];
                SdeResult sdeRes = sde_picker_GetStandardDeviation(mObj.Handle, _standardDeviation);
                if (sdeRes == SdeResult.Success)
                {
                    return _standardDeviation[0];
                }
                else
                    throw SdeException.Get(sdeRes);
            }

        }

        #endregion

    }

}
