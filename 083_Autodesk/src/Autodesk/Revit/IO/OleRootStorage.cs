using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.IO
{
   #region OleRootStorage
   /// <summary>
   ///   Class to help read OLE Compound Binary documents.
   /// </summary>
   internal class OleRootStorage : OleStorage
   {
      /// <summary>
      ///   The IID for IStorage object.
      /// </summary>
      public static readonly Guid IID_IStorage = new Guid( "0000000B-0000-0000-C000-000000000046" );
      private string mStoragePath = string.Empty;

      /// <summary>
      ///   Constructor
      /// </summary>
      public OleRootStorage()
      {
      }

      /// <summary>
      ///   Opens an OLE storage (.rvt) file.
      /// </summary>
      /// <param name="filePath">Path of the OLE storage (.rvt) file.</param>
      /// <param name="grfMode">Flags for opening the storage.</param>
      /// <returns>True on success, false otherwise.</returns>
      public bool Open( string filePath, int grfMode )
      {
         // Any storage still open on this object is released before a new file is opened.
         Dispose( true );
         mStoragePath = filePath;
         Object oleStorageAsObj;
         // A copy of the IID is made because StgOpenStorageEx takes it by ref.
         Guid iid = new Guid( IID_IStorage.ToByteArray() );

         uint result = Win32APIs.StgOpenStorageEx( mStoragePath, grfMode,
            (int)STGFMT.STGFMT_DOCFILE, 0, System.IntPtr.Zero, System.IntPtr.Zero,
            ref iid, out oleStorageAsObj );
         // A nonzero HRESULT becomes an exception carrying the file path; false is kept for a null
         // result or an object that is not IStorage.
         if ( 0 != result )
         {
            throw new OleCOMException( filePath, new System.Runtime.InteropServices.COMException(
               "Failed to open ole file.", (int)result ) );
         }
         if ( null == oleStorageAsObj )
         {
            mStoragePath = string.Empty;
            return false;
         }
         // Going through the property disposes whatever was held, then keeps the new storage.
         COMStorage = oleStorageAsObj as IStorage;
         if ( null == COMStorage )
         {
            // The returned object is not IStorage, so it is released here or it would hold the
            // file open.
            Marshal.ReleaseComObject( oleStorageAsObj );
            mStoragePath = string.Empty;
            return false;
         }
         mStorageName = filePath;
         return true;
      }

      /// <summary>
      ///   Closes this OLE storage, and releases it. 
      /// </summary>
      public void Close( bool isSave )
      {
         // Changes are only committed when asked; false discards them and just releases the
         // storage.
         if ( isSave )
         {
            Commit();
         }
         mStoragePath = string.Empty;
         Dispose( true );
      }
   }
   #endregion
}
