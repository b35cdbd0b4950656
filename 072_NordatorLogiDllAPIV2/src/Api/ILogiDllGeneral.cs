/*
 * Declares the general session interface of the native library. It sets the install path and the
 * host window, logs in, queries login state and contract, logs out, enumerates element types and
 * releases native memory. Every member is PreserveSig, so results arrive as one-byte bools, ints
 * or raw pointers rather than as exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Nordator.LogiDll.API.V2.Utils.Attributes;

namespace Nordator.LogiDll.API.V2.Api
{
  [Guid("F9299A54-96D5-43CD-9DDC-43C7458A528F")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogiDllGeneral : IDisposable
    {
        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool SetPath([MarshalAs(UnmanagedType.BStr), In] string logiKalPath);

        /// <summary>
        /// The window handle is marshaled as a pointer-sized unsigned integer, so it keeps its full
        /// width in both 32- and 64-bit processes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool SetApplication([MarshalAs(UnmanagedType.SysUInt)] IntPtr handle);

        /// <summary>
        /// errorInfo comes back as a raw native pointer that the caller must read with Marshal
        /// methods.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool Login([MarshalAs(UnmanagedType.BStr), In] string progMode, [MarshalAs(UnmanagedType.BStr), In] string userName, [MarshalAs(UnmanagedType.BStr), In] string password, out IntPtr errorInfo);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool IsLoggedIn();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr GetContract();

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool LogOut();

        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetElementTypeCount();

        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetElementType([MarshalAs(UnmanagedType.I4), In] int index);

        /// <summary>
        /// The name is written into elementTypeName by reference, and the bool only reports whether
        /// that happened.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool GetElementTypeName([MarshalAs(UnmanagedType.I4), In] int index, ref IntPtr elementTypeName);

        /// <summary>
        /// Returns nothing, so the caller gets no sign of whether the memory was released.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void FreeMem(IntPtr value);

        /// <summary>
        /// The container arrives through the out parameter, because PreserveSig keeps the native
        /// void return.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [AvailableSince(11, 4, 24, 18)]
        void GetSettingContainer(
            [MarshalAs(UnmanagedType.Interface)]
            out ISettingContainer settingContainer);
    }
}
