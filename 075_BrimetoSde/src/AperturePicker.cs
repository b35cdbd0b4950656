/*
 * Shared helper that gives each aperture picker its Size and Strategy by calling native getters
 * and setters on the handle of the object it was given. The owning picker passes itself in, and
 * the helper reads that object's handle at each call instead of storing it. Every native call's
 * status is checked, and any result other than Ok becomes an SdeException.
 */
namespace Brimeto.Sde
{
    using System.Runtime.InteropServices;

    using LONGLONG = System.Int64;

    internal class AperturePicker : IAperturePicker
    {
        /// <summary>
        /// Points to the owning wrapper; Handle is read from this object on every call.
        /// </summary>
        internal SdeObject mObj;

        private const string SDE_API_DLL = "SDE_API_x64.dll";

        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_picker_SetSize(SdeOpaquePtr param, LONGLONG size);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_picker_GetSize(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] LONGLONG[] size);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_picker_SetStrategy(SdeOpaquePtr param, LONGLONG strategy);
        [DllImport(SDE_API_DLL, CallingConvention = CallingConvention.Cdecl)]
        private static extern SdeResult sde_picker_GetStrategy(SdeOpaquePtr param, [MarshalAs(UnmanagedType.LPArray)] LONGLONG[] strategy);
        internal AperturePicker(SdeObject obj)
        {
            mObj = obj;
        }

        public int Size
        {
            get
            {
                // The native getter writes through a pointer, so a one-element array is passed and
                // its first slot is read back.
                LONGLONG[] opaque = new LONGLONG[1];
                SdeResult res = sde_picker_GetSize(mObj.Handle, opaque);
                if (res == SdeResult.Ok)
                {
                    // The native 64-bit value is narrowed to int here.
                    return (int)opaque[0];
                }
                else
                {
                    throw SdeException.Get(res);
                }
            }
            set
            {
                // The int widens implicitly to the native 64-bit argument.
                SdeResult res = sde_picker_SetSize(mObj.Handle, value);
                if (res != SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }
            }
        }

        public SdePickerStrategy Strategy
        {
            get
            {
                LONGLONG[] opaque = new LONGLONG[1];
                SdeResult res = sde_picker_GetStrategy(mObj.Handle, opaque);
                if (res == SdeResult.Ok)
                {
                    // The stored number is cast straight to the enum, so a number that is not a
                    // named member passes through unchanged.
                    return (SdePickerStrategy)opaque[0];
                }
                else
                {
                    throw SdeException.Get(res);
                }
            }
            set
            {
                // The enum goes over as its 64-bit numeric value.
                SdeResult res = sde_picker_SetStrategy(mObj.Handle, (LONGLONG)value);
                if (res != SdeResult.Ok)
                {
                    throw SdeException.Get(res);
                }
            }
        }
    }
}
