using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.IO
{
   /// <summary>
   /// P/Invoke declarations for the COM structured storage functions.
   /// </summary>
   internal class Win32APIs
   {
   #region Methods

   ///<summary>
   /// StgOpenStorageEx
   ///https://msdn.microsoft.com/en-us/library/windows/desktop/hh454572%28v=vs.85%29.aspx
   /// Creates a new storage object on disk if one does not exist, or opens an existing storage object using additional structured storage format options.
   ///</summary>
   [DllImport( "ole32.dll" )]
   public static extern uint StgOpenStorageEx(
      [ In, MarshalAs( UnmanagedType.LPWStr ) ] string pwcsName,
      int grfMode,
      int stgfmt,
      uint grfAttrs,	// reserved; must be 0
      [ In ] IntPtr pStgOptions,
      [ In ]  IntPtr reserved2,
      [ In ] ref Guid riid,
      [ MarshalAs( UnmanagedType.IUnknown ) ] out object ppObjectOpen
   );

   #endregion
   }
}
