using System;
using System.IO;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.OleFile
{
    /// <summary>
    /// The STGM flags of a storage or stream open.
    /// </summary>
    [Flags]
    public enum StorageMode
    {
        Read = 0x0,
        Write = 0x1,
        ReadWrite = 0x2,
        ShareDenyNone = 0x40,
        ShareDenyRead = 0x30,
        ShareDenyWrite = 0x20,
        ShareExclusive = 0x10,
        Create = 0x1000,
        Transacted = 0x10000,
    }

    /// <summary>
    /// The STGC flags of a commit.
    /// </summary>
    public enum STGC
    {
        STGC_DEFAULT = 0,
        STGC_OVERWRITE = 1,
        STGC_ONLYIFCURRENT = 2,
    }

    /// <summary>
    /// The STGFMT format of a storage file.
    /// </summary>
    public enum StgFmt
    {
        Storage = 0,
        File = 3,
        Any = 4,
        Docfile = 5,
    }

    /// <summary>
    /// A structured storage: the calls that OleStorage makes on it.
    /// </summary>
    public interface IStorage
    {
        void CreateStream(string pwcsName, uint grfMode, uint reserved1, uint reserved2, out IStream ppstm);

        void OpenStream(string pwcsName, IntPtr reserved1, uint grfMode, uint reserved2, out IStream ppstm);

        void CreateStorage(string pwcsName, uint grfMode, uint reserved1, uint reserved2, out IStorage ppstg);

        void OpenStorage(string pwcsName, IStorage pstgPriority, uint grfMode, IntPtr snbExclude, uint reserved, out IStorage ppstg);

        void Commit(uint grfCommitFlags);
    }

    /// <summary>
    /// A stream inside a storage file.
    /// </summary>
    public class OleStream : IDisposable
    {
        private const int sBufferSize = 64 * 1024;
        private IStream mStream;

        public OleStream(IStream stream, string streamName)
        {
            mStream = stream;
            StreamName = streamName;
        }

        public string StreamName { get; private set; }

        /// <summary>
        /// Writes the whole content of a file into the stream.
        /// </summary>
        public void Import(string strFilePath)
        {
            byte[] buffer = new byte[sBufferSize];
            using (FileStream file = new FileStream(strFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                int read;
                while ((read = file.Read(buffer, 0, buffer.Length)) > 0)
                {
                    mStream.Write(buffer, read, IntPtr.Zero);
                }
            }
            mStream.Commit(0);
        }

        public void Dispose()
        {
            if (mStream != null)
            {
                StorageObjects.Release(mStream);
                mStream = null;
            }
        }
    }
}
