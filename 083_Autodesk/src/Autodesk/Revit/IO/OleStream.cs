using System;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.IO
{
   #region OleStream
   /// <summary>
   ///   Class which wraps access to an IStream, abstract the Win32 API based access.
   /// </summary>
   internal class OleStream : System.IDisposable
   {
      /// <summary>
      ///   The stream we're wrapping with this object.
      /// </summary>
      System.Runtime.InteropServices.ComTypes.IStream mCOMStream = null;
      public string StreamName
      {
         get { return mStreamName; }
      }
      protected string mStreamName = string.Empty;

      /// <summary>
      /// Reads are done in 4 KB chunks; a 10000 byte stream takes three reads of 4096, 4096 and
      /// 1808 bytes.
      /// </summary>
      private static readonly int BlockSize = 4096;

      /// <summary>
      ///   Constructor.  Creates a .Net wrapper around a COM stream.
      /// </summary>
      /// <param name="comStream"></param>
      public OleStream( System.Runtime.InteropServices.ComTypes.IStream comStream, string streamName )
      {
         mCOMStream = comStream;
         mStreamName = streamName;
      }

      /// <summary>
      ///   Export the contents of the .RVT compound document stream into a memory steam.
      /// </summary>
      /// <param name="memStream">A memory stream containing the contents of the OLE document stream.</param>
      /// <returns>True on success, false otherwise.</returns>
      public bool Export( System.IO.MemoryStream memStream )
      {
         if ( null == mCOMStream )
         {
            return false;
         }
         try
         {
            System.Runtime.InteropServices.ComTypes.STATSTG structStat;
            // Stat gives the stream length, which bounds the copy loop.
            mCOMStream.Stat( out structStat, 0 );

            int read = 0;
            unsafe
            {
               // IStream.Read reports its byte count through a pointer, so it points at the local
               // read counter.
               System.IntPtr intPtr = new IntPtr( &read );

               long size = structStat.cbSize;   // Access packed field once.
               byte[] data = new byte[BlockSize];
               while ( size > 0 )
               {
                  mCOMStream.Read( data, BlockSize, intPtr );
                  // A zero-byte read ends the loop early, so a stream shorter than its reported
                  // size cannot spin forever.
                  if ( read == 0 )
                  {
                     break;
                  }
                  memStream.Write( data, 0, read );
                  size -= read;
               }
            }
         }
         catch ( Exception )
         {
            // Any failure yields false; memStream may then hold partial data and is not rewound.
            return false;
         }
         // Rewinding lets the caller read from the start without seeking.
         memStream.Seek( 0, System.IO.SeekOrigin.Begin );
         return true;
      }

      /// <summary>
      /// Disposes of the resources (other than memory) used by the OleStream.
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
         if ( null != mCOMStream )
         {
            System.Runtime.InteropServices.Marshal.ReleaseComObject( mCOMStream );
            mCOMStream = null;
         }
         if ( disposing )
         {
            mStreamName = string.Empty;
         }
      }
   }
   #endregion

}
