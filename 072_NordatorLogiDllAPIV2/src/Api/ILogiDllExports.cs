/*
 * Declares the native export functions as a COM interface. A caller can ask whether an export kind
 * is available, then run it into a named file, or pull glass data and a glass price for a project
 * that is passed in as a COM interface pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Nordator.LogiDll.API.V2.Api
{
  [Guid("F3E5EC5B-AE7E-44AC-BB06-1BE8A0CF0F4A")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogiDllExports : IDisposable
    {
        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool IsExportAvailable(LogiDllExport export);

        /// <summary>
        /// The file name crosses as a BSTR, and because of PreserveSig the one-byte result is the
        /// only sign of failure, since nothing is thrown.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool Execute(LogiDllExport export, [MarshalAs(UnmanagedType.BStr)]string fileName);

        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool GetGlass([MarshalAs(UnmanagedType.Interface)]ILogiDllProject project, [MarshalAs(UnmanagedType.BStr)]string fileName);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        double GetGlassPrice([MarshalAs(UnmanagedType.Interface)]ILogiDllProject project,
        LogiDllGlassType glassType,
        [MarshalAs(UnmanagedType.BStr)]string name,
        [MarshalAs(UnmanagedType.BStr)]string specialInside,
        [MarshalAs(UnmanagedType.BStr)]string specialOutside,
        int thickness,
        double width,
        double height,
        int modelType,
        LogiDllGlassOrigin origin);
  }
}
