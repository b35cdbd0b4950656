/*
 * Describes a native price-list item as an IUnknown-based COM interface. PreserveSig keeps each
 * native return value as it is instead of reading it as an HRESULT, so failures never throw, and
 * the text members hand back raw pointers that the caller must convert.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace Nordator.LogiDll.API.V2.Api
{
  [Guid("256D2F82-C5BE-46FD-8087-679E96C57673")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogiDllElementPriceListItem : IDisposable
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr Name();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr System();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr ReplacePackage();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr Identifier();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr Path();

        /// <summary>
        /// The one-byte result reports success, and the rendered drawing comes back through the
        /// IStream out parameter, which is read with the standard COM stream calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        bool GetDrawing(ElevationDataDrawingFormat format, double MaxHeight, double MaxWidth, bool scaleWithFactor, out IStream stream);
    }
}
