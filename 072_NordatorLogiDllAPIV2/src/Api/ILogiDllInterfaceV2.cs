/*
 * Declares the root COM interface of the native library. It is marked ComImport, so the runtime
 * treats it as implemented natively. Each Get method returns nothing and hands out one of the
 * other interfaces through an out parameter, which makes this object the entry point to the
 * project center, general, CAD, price-list and export objects.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using Nordator.LogiDll.API.V2.Utils.Attributes;

namespace Nordator.LogiDll.API.V2.Api
{
    [Guid("5B8FCF09-EBD0-4E07-A1E6-904A3DBA1931")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogiDllInterfaceV2 : IDisposable
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetProjectCenter([MarshalAs(UnmanagedType.Interface)]
                            out ILogiDllProjectCenter projectCenter);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetGeneral([MarshalAs(UnmanagedType.Interface)]
                        out ILogiDllGeneral general);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetCADSuite([MarshalAs(UnmanagedType.Interface)]
                            out ICADSuite cadSuite);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetElementPriceList([MarshalAs(UnmanagedType.Interface)]
                            out ILogiDllElementPriceList elementPriceList);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void GetExports([MarshalAs(UnmanagedType.Interface)]
                        out ILogiDllExports exports);

        /// <summary>
        /// The flag crosses as a single signed byte, because PreserveSig and the void return leave
        /// no result to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [AvailableSince(10, 0, 0, 213)]
        void EnableLastError([MarshalAs(UnmanagedType.I1), In]bool enable);

        /// <summary>
        /// The marshaler converts the out BSTR to a managed string and then frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [AvailableSince(10, 0, 0, 213)]
        void GetLastErrorDescription([MarshalAs(UnmanagedType.BStr)] out string aDescription);
    }
}
