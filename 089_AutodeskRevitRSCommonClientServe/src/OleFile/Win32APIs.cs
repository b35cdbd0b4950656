/*
 * Declares P/Invoke signatures for the two ole32 functions that create and open structured storage
 * files. Each returns the HRESULT as an unsigned integer and hands back the requested interface as
 * a COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.OleFile
{
   public class Win32APIs
   {
      /// <summary>
      /// The name is marshalled as a wide string, and riid passed by ref selects the interface
      /// returned in ppObjectOpen.
      /// </summary>
      [DllImport("ole32.dll")]
      public static extern UInt32 StgCreateStorageEx(
      [In, MarshalAs(UnmanagedType.LPWStr)] string pwcsName,
      int grfMode,
      int stgfmt,
      UInt32 grfAttrs,
      [In] IntPtr pStgOptions,
      [In] IntPtr reserved2,
      [In] ref Guid riid,
      [MarshalAs(UnmanagedType.IUnknown)]
      out object ppObjectOpen);


      [DllImport("ole32.dll")]
      public static extern UInt32 StgOpenStorageEx(
      [In, MarshalAs(UnmanagedType.LPWStr)] string pwcsName,
      int grfMode,
      int stgfmt,
      UInt32 grfAttrs,
      [In] IntPtr pStgOptions,
      [In] IntPtr reserved2,
      [In] ref Guid riid,
      [MarshalAs(UnmanagedType.IUnknown)]
      out object ppObjectOpen);

   }
}
