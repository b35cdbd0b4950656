/*
 * Exposes a native picker's size and strategy as read/write properties, forwarding every get and
 * set to the native library through the handle of the SdeObject supplied at construction. Nothing
 * is cached, so each read asks the native side again. Every native call returns a result code, and
 * any code other than Ok is turned into an SdeException. Getters pass a one-element array that the
 * native function fills.
 */
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace Brimeto.Sde
{
    /// <see cref="IAperturePicker"/>.
    internal class AperturePicker : IAperturePicker
    {
        #region fields
        /// <summary>
        /// The only state the picker holds; its Handle is passed to every native call below.
        /// </summary>
        internal SdeObject mObj;
        #endregion

        #region initialisation
        internal AperturePicker(SdeObject obj)
        {
            mObj = obj;
        }
        #endregion

        #region IAperturePicker
        /// <see cref="IAperturePicker.Size"/>.
        public int Size
        {
            get
            {
                // A one-element array marshalled as LPArray gives the native function a pointer to
                // write into; element 0 is read only when the result is Ok.
                long[] size = new long[1];
                SdeResult result = (SdeResult)sde_picker_GetSize(mObj.Handle, size);

                if (result == SdeResult.Ok)
                {
                    // Narrowing long to int: in an unchecked context a size above int.MaxValue
                    // would wrap instead of failing.
                    return (int)size[0];
                }

                throw SdeException.Get(result);
            }

            set
            {
                // The int value widens to long for the native call without loss.
                SdeResult result = (SdeResult)sde_picker_SetSize(mObj.Handle, value);

                if (result != SdeResult.Ok)
                {
                    throw SdeException.Get(result);
                }
            }
        }

        /// <see cref="IAperturePicker.Strategy"/>.
        public SdePickerStrategy Strategy
        {
            get
            {
                long[] strategyToReturn = new long[1];
                SdeResult result = (SdeResult)sde_picker_GetStrategy(mObj.Handle, strategyToReturn);
                if (result == SdeResult.Ok)
                {
                    // Casting the native number to the enum does no validation, so a number with
                    // no named member is returned as is.
                    return (SdePickerStrategy)(strategyToReturn[0]);
                }

                throw SdeException.Get(result);
            }

            set
            {
                // The enum travels to native code as its underlying number widened to long.
                SdeResult result = (SdeResult)sde_picker_SetStrategy(mObj.Handle, (long)value);

                if (result != SdeResult.Ok)
                {
                    throw SdeException.Get(result);
                }
            }
        }
        #endregion

        #region imports
        /// <summary>
        /// Every import below binds to this x64 DLL with the Cdecl convention.
        /// </summary>
        const string SDE_API_DLL = "SDE_API_x64.dll";
        
        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_picker_SetSize(SdeOpaquePtr param, long size);

        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_picker_GetSize(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] long[] size);

        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_picker_SetStrategy(SdeOpaquePtr param, long strategy);

        [System.Runtime.InteropServices.DllImport(SDE_API_DLL, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern long sde_picker_GetStrategy(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] long[] strategy);

		#endregion
	}
}
