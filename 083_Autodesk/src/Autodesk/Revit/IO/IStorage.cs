using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.IO
{
   /// <summary>
   ///   The COM structured storage interface, in its vtable order up to Commit, the last slot used.
   /// </summary>
   [ComImport]
   [Guid( "0000000B-0000-0000-C000-000000000046" )]
   [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
   internal interface IStorage
   {
      void CreateStream( [MarshalAs( UnmanagedType.LPWStr )] string pwcsName, uint grfMode, uint reserved1, uint reserved2, out IStream ppstm );

      void OpenStream( [MarshalAs( UnmanagedType.LPWStr )] string pwcsName, IntPtr reserved1, uint grfMode, uint reserved2, out IStream ppstm );

      void CreateStorage( [MarshalAs( UnmanagedType.LPWStr )] string pwcsName, uint grfMode, uint reserved1, uint reserved2, out IStorage ppstg );

      void OpenStorage( [MarshalAs( UnmanagedType.LPWStr )] string pwcsName, IStorage pstgPriority, uint grfMode, IntPtr snbExclude, uint reserved, out IStorage ppstg );

      void CopyTo( uint ciidExclude, IntPtr rgiidExclude, IntPtr snbExclude, IStorage pstgDest );

      void MoveElementTo( [MarshalAs( UnmanagedType.LPWStr )] string pwcsName, IStorage pstgDest, [MarshalAs( UnmanagedType.LPWStr )] string pwcsNewName, uint grfFlags );

      void Commit( uint grfCommitFlags );
   }

   /// <summary>
   ///   STGM flags for opening storages and streams.
   /// </summary>
   [Flags]
   internal enum StorageMode
   {
      Read = 0x0,
      Write = 0x1,
      ReadWrite = 0x2,
      ShareDenyNone = 0x40,
      ShareDenyRead = 0x30,
      ShareDenyWrite = 0x20,
      ShareExclusive = 0x10,
      Transacted = 0x10000
   }

   /// <summary>
   ///   Storage formats for StgOpenStorageEx.
   /// </summary>
   internal enum STGFMT
   {
      STGFMT_STORAGE = 0,
      STGFMT_FILE = 3,
      STGFMT_ANY = 4,
      STGFMT_DOCFILE = 5
   }

   /// <summary>
   ///   Commit flags.
   /// </summary>
   internal enum STGC
   {
      STGC_DEFAULT = 0,
      STGC_OVERWRITE = 1,
      STGC_ONLYIFCURRENT = 2,
      STGC_DANGEROUSLYCOMMITMERELYTODISKCACHE = 4,
      STGC_CONSOLIDATE = 8
   }
}
