using System;
using System.IO;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace Telmelia.Framework.Core.Com
{
    /// <summary>
    /// Reads and writes a COM IStream as a .NET stream. With ownsStream, disposing releases the
    /// COM object.
    /// </summary>
    public sealed class StreamWrapper : Stream
    {
        private ComTypes.IStream _stream;
        private readonly bool _ownsStream;

        public StreamWrapper(ComTypes.IStream stream, bool ownsStream)
        {
            _stream = stream ?? throw new ArgumentNullException(nameof(stream));
            _ownsStream = ownsStream;
        }

        public override bool CanRead => _stream != null;

        public override bool CanSeek => _stream != null;

        public override bool CanWrite => _stream != null;

        public override long Length
        {
            get
            {
                ComTypes.STATSTG stat;
                Stream.Stat(out stat, 1); // STATFLAG_NONAME
                return stat.cbSize;
            }
        }

        public override long Position
        {
            get { return Seek(0, SeekOrigin.Current); }
            set { Seek(value, SeekOrigin.Begin); }
        }

        private ComTypes.IStream Stream => _stream ?? throw new ObjectDisposedException(nameof(StreamWrapper));

        public override unsafe int Read(byte[] buffer, int offset, int count)
        {
            var data = offset == 0 ? buffer : new byte[count];
            int read;
            Stream.Read(data, count, new IntPtr(&read));
            if (offset != 0)
                Array.Copy(data, 0, buffer, offset, read);
            return read;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            var data = buffer;
            if (offset != 0)
            {
                data = new byte[count];
                Array.Copy(buffer, offset, data, 0, count);
            }
            Stream.Write(data, count, IntPtr.Zero);
        }

        public override unsafe long Seek(long offset, SeekOrigin origin)
        {
            long position;
            Stream.Seek(offset, (int)origin, new IntPtr(&position));
            return position;
        }

        public override void SetLength(long value)
        {
            Stream.SetSize(value);
        }

        public override void Flush()
        {
            Stream.Commit(0);
        }

        protected override void Dispose(bool disposing)
        {
            if (_stream != null && _ownsStream && Marshal.IsComObject(_stream))
                Marshal.ReleaseComObject(_stream);
            _stream = null;
            base.Dispose(disposing);
        }
    }
}
