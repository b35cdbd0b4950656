using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.IO
{
   #region OleStorage
   /// <summary>
   ///   Class to help read OLE Compound Binary documents.
   /// </summary>
   internal class OleStorage : System.IDisposable
   {
      /// <summary>
      ///   The IStorage object.
      /// </summary>
      IStorage mCOMStorage = null;
      /// <summary>
      /// Assigning a new storage disposes the current one first, so all cached streams and the
      /// previous COM object are released before the new object is held.
      /// </summary>
      protected IStorage COMStorage
      {
         get { return mCOMStorage; }
         set
         {
            // Dispose also empties the stream cache, so streams from the old storage are never
            // returned by name for the new one.
            Dispose( true );
            mCOMStorage = value;
         }
      }

      /// <summary>
      ///   The Name of the storage.
      /// </summary>
      protected string mStorageName = string.Empty;

      /// <summary>
      ///   Streams within this storage
      /// </summary>
      List<OleStream> mStreams = new List<OleStream>();

      /// <summary>
      ///   Constructor
      /// </summary>
      public OleStorage()
      {

      }

      /// <summary>
      ///   Constructor
      /// </summary>
      protected OleStorage( IStorage storage, string name )
      {
         mStorageName = name;
         mCOMStorage = storage;
      }

      /// <summary>
      ///   Opens an OleStream based on a stream name.
      /// </summary>
      /// <param name="streamName">Name of the OLE stream.</param>
      /// <param name="grfMode">Flags for opening the stream.</param>
      /// <returns>The OleStream, or null if open fails.</returns>
      public OleStream OpenStream( string streamName, StorageMode grfMode )
      {
         // Streams are cached by name, so opening the same name twice returns the first wrapper
         // and ignores the second call's mode flags.
         OleStream openStream = FindStream( streamName );
         if ( null != openStream )
         {
            return openStream;
         }
         System.Runtime.InteropServices.ComTypes.IStream comStream;
         try
         {
            // Any COM failure here is rethrown as OleCOMException with the stream name attached,
            // so callers see which stream failed.
            mCOMStorage.OpenStream( streamName, System.IntPtr.Zero, (uint)grfMode, 0, out comStream );
         }
         catch ( System.Runtime.InteropServices.COMException e )
         {
            throw new OleCOMException( streamName, "Failed to open stream.", e );
         }
         // This checks the storage rather than the stream it just opened, so it only returns null
         // when the storage was released.
         if ( null == COMStorage )
         {
            return null;
         }
         openStream = new OleStream( comStream, streamName );
         mStreams.Add( openStream );
         return openStream;
      }

      /// <summary>
      ///   Find a stream in the mStreams list.
      /// </summary>
      /// <param name="streamName">The name of the stream.</param>
      /// <returns>The stream if found, or null otherwise.</returns>
      private OleStream FindStream( string streamName )
      {
         foreach ( OleStream stream in mStreams )
         {
            if ( stream.StreamName == streamName )
            {
               return stream;
            }
         }
         return null;
      }


      /// <summary>
      ///   Commit all changes we have made. 
      /// </summary>
      public void Commit()
      {
         // With no storage open, Commit does nothing and does not throw.
         if ( null != mCOMStorage )
         {
            try
            {
               // STGC_ONLYIFCURRENT makes the commit fail when the storage changed under us since
               // it was opened, rather than overwrite those changes.
               mCOMStorage.Commit( (uint)STGC.STGC_ONLYIFCURRENT );
            }
            catch ( System.Runtime.InteropServices.COMException e )
            {
               throw new OleCOMException( mStorageName, "Failed to Commit storage.", e );
            }
            catch ( System.Exception )
            {
               throw;
            }
         }
      }

      /// <summary>
      /// Disposes of the resources (other than memory) used by the OleStorage.
      /// </summary>
      public void Dispose()
      {
         Dispose( true );
         System.GC.SuppressFinalize( this );
      }

      /// <summary>
      /// Dispose of this object.
      /// </summary>
      /// <param name="disposing">True if managed resources should be freed, false if only unmanaged.</param>
      protected virtual void Dispose( bool disposing )
      {
         // Streams are released before the storage that owns them.
         foreach ( OleStream stream in mStreams )
         {
            stream.Dispose();
         }
         if ( null != mCOMStorage )
         {
            // Clearing the field after release makes a second Dispose a no-op for the COM object.
            Marshal.ReleaseComObject( mCOMStorage );
            mCOMStorage = null;
         }

         // The stream list is only cleared when called with true; a finalizer-style call leaves
         // the disposed wrappers in the list.
         if ( disposing )
         {
            mStreams.Clear();
         }
      }
   }
   #endregion
}
