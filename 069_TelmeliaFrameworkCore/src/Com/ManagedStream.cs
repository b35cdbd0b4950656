using System;
using System.IO;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace Telmelia.Framework.Core.Com
{
    /// <summary>
    /// Hands a .NET stream to COM as an IStream. Disposing disposes the stream.
    /// </summary>
    public sealed class ManagedStream : ComTypes.IStream, IDisposable
    {
        private readonly Stream _stream;

        public ManagedStream(Stream stream)
        {
            _stream = stream ?? throw new ArgumentNullException(nameof(stream));
        }

        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            int total = 0, read;
            while (total < cb && (read = _stream.Read(pv, total, cb - total)) > 0)
                total += read;
            if (pcbRead != IntPtr.Zero)
                Marshal.WriteInt32(pcbRead, total);
        }

        public void Write(byte[] pv, int cb, IntPtr pcbWritten)
        {
            _stream.Write(pv, 0, cb);
            if (pcbWritten != IntPtr.Zero)
                Marshal.WriteInt32(pcbWritten, cb);
        }

        /// <summary>
        /// dwOrigin: 0 from the start, 1 from the current position, 2 from the end.
        /// </summary>
        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            var position = _stream.Seek(dlibMove, (SeekOrigin)dwOrigin);
            if (plibNewPosition != IntPtr.Zero)
                Marshal.WriteInt64(plibNewPosition, position);
        }

        public void SetSize(long libNewSize)
        {
            _stream.SetLength(libNewSize);
        }

        public void CopyTo(ComTypes.IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten)
        {
            var buffer = new byte[81920];
            long total = 0;
            int read;
            while (total < cb && (read = _stream.Read(buffer, 0, (int)Math.Min(buffer.Length, cb - total))) > 0)
            {
                pstm.Write(buffer, read, IntPtr.Zero);
                total += read;
            }
            if (pcbRead != IntPtr.Zero)
                Marshal.WriteInt64(pcbRead, total);
            if (pcbWritten != IntPtr.Zero)
                Marshal.WriteInt64(pcbWritten, total);
        }

        public void Commit(int grfCommitFlags)
        {
            _stream.Flush();
        }

        /// <summary>
        /// The stream is not transacted, so there is nothing to revert.
        /// </summary>
        public void Revert()
        {
        }

        public void LockRegion(long libOffset, long cb, int dwLockType)
        {
            throw new NotSupportedException();
        }

        public void UnlockRegion(long libOffset, long cb, int dwLockType)
        {
            throw new NotSupportedException();
        }

        public void Stat(out ComTypes.STATSTG pstatstg, int grfStatFlag)
        {
            // Type 2 is STGTY_STREAM.
            pstatstg = new ComTypes.STATSTG { type = 2, cbSize = _stream.Length };
        }

        public void Clone(out ComTypes.IStream ppstm)
        {
            throw new NotSupportedException();
        }

        public void Dispose()
        {
            _stream.Dispose();
        }
    }
}
