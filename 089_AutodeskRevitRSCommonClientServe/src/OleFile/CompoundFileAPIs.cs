using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using OpenMcdf;
using STATSTG = System.Runtime.InteropServices.ComTypes.STATSTG;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.OleFile
{
    /// <summary>
    /// Creates and opens storage files through OpenMcdf, with the signatures of the ole32 calls
    /// (Win32APIs.cs, which needs ole32 and is left out of the build).
    /// </summary>
    public class Win32APIs
    {
        public static UInt32 StgCreateStorageEx(string pwcsName, int grfMode, int stgfmt, UInt32 grfAttrs, IntPtr pStgOptions, IntPtr reserved2, ref Guid riid, out object ppObjectOpen)
        {
            ppObjectOpen = new CompoundStorage(RootStorage.Create(pwcsName, OpenMcdf.Version.V3, StorageModeFlags.None));
            return 0;
        }

        public static UInt32 StgOpenStorageEx(string pwcsName, int grfMode, int stgfmt, UInt32 grfAttrs, IntPtr pStgOptions, IntPtr reserved2, ref Guid riid, out object ppObjectOpen)
        {
            bool write = (grfMode & (int)(StorageMode.Write | StorageMode.ReadWrite)) != 0;
            ppObjectOpen = new CompoundStorage(write
                ? RootStorage.Open(pwcsName, FileMode.Open, FileAccess.ReadWrite, StorageModeFlags.None)
                : RootStorage.Open(pwcsName, FileMode.Open, FileAccess.Read, StorageModeFlags.None));
            return 0;
        }
    }

    /// <summary>
    /// Releases a storage or stream object: a COM object by its reference count, the OpenMcdf
    /// stand-in (CompoundStorage, CompoundStream) by Dispose.
    /// </summary>
    internal static class StorageObjects
    {
        internal static void Release(object o)
        {
            if (Marshal.IsComObject(o))
            {
                Marshal.ReleaseComObject(o);
            }
            else
            {
                (o as IDisposable)?.Dispose();
            }
        }
    }

    /// <summary>
    /// An OpenMcdf storage behind IStorage; the root one is closed on Dispose.
    /// </summary>
    internal class CompoundStorage : IStorage, IDisposable
    {
        private readonly Storage mStorage;

        public CompoundStorage(Storage storage)
        {
            mStorage = storage;
        }

        public void CreateStream(string pwcsName, uint grfMode, uint reserved1, uint reserved2, out IStream ppstm)
        {
            ppstm = new CompoundStream(mStorage.CreateStream(pwcsName));
        }

        public void OpenStream(string pwcsName, IntPtr reserved1, uint grfMode, uint reserved2, out IStream ppstm)
        {
            ppstm = new CompoundStream(mStorage.OpenStream(pwcsName));
        }

        public void CreateStorage(string pwcsName, uint grfMode, uint reserved1, uint reserved2, out IStorage ppstg)
        {
            ppstg = new CompoundStorage(mStorage.CreateStorage(pwcsName));
        }

        public void OpenStorage(string pwcsName, IStorage pstgPriority, uint grfMode, IntPtr snbExclude, uint reserved, out IStorage ppstg)
        {
            ppstg = new CompoundStorage(mStorage.OpenStorage(pwcsName));
        }

        public void Commit(uint grfCommitFlags)
        {
            (mStorage as RootStorage)?.Flush(true);
        }

        public void Dispose()
        {
            (mStorage as RootStorage)?.Dispose();
        }
    }

    /// <summary>
    /// A stream of a storage file behind IStream: the calls that OleStream makes.
    /// </summary>
    internal class CompoundStream : IStream, IDisposable
    {
        private readonly Stream mStream;

        public CompoundStream(Stream stream)
        {
            mStream = stream;
        }

        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            int read = mStream.Read(pv, 0, cb);
            if (pcbRead != IntPtr.Zero)
            {
                Marshal.WriteInt32(pcbRead, read);
            }
        }

        public void Write(byte[] pv, int cb, IntPtr pcbWritten)
        {
            mStream.Write(pv, 0, cb);
            if (pcbWritten != IntPtr.Zero)
            {
                Marshal.WriteInt32(pcbWritten, cb);
            }
        }

        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            long position = mStream.Seek(dlibMove, (SeekOrigin)dwOrigin);
            if (plibNewPosition != IntPtr.Zero)
            {
                Marshal.WriteInt64(plibNewPosition, position);
            }
        }

        public void SetSize(long libNewSize)
        {
            mStream.SetLength(libNewSize);
        }

        public void Commit(int grfCommitFlags)
        {
            mStream.Flush();
        }

        public void Stat(out STATSTG pstatstg, int grfStatFlag)
        {
            pstatstg = new STATSTG { type = 2, cbSize = mStream.Length };
        }

        public void CopyTo(IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten)
        {
            throw new NotSupportedException();
        }

        public void Revert()
        {
            throw new NotSupportedException();
        }

        public void LockRegion(long libOffset, long cb, int dwLockType)
        {
            throw new NotSupportedException();
        }

        public void UnlockRegion(long libOffset, long cb, int dwLockType)
        {
            throw new NotSupportedException();
        }

        public void Clone(out IStream ppstm)
        {
            throw new NotSupportedException();
        }

        public void Dispose()
        {
            mStream.Dispose();
        }
    }
}
