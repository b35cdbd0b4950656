// Stands in for the NamedPipeWrapper library's connection: one end of a named pipe that reads
// messages on its own thread and writes the ones pushed to it. A message is its text in UTF-8
// after a 4-byte length.
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading;

namespace NamedPipeWrapper
{
    public delegate void ConnectionEventHandler<TRead, TWrite>(NamedPipeConnection<TRead, TWrite> connection) where TRead : class where TWrite : class;

    public delegate void ConnectionMessageEventHandler<TRead, TWrite>(NamedPipeConnection<TRead, TWrite> connection, TRead message) where TRead : class where TWrite : class;

    public sealed class NamedPipeConnection<TRead, TWrite> where TRead : class where TWrite : class
    {
        private readonly PipeStream _stream;
        private readonly object _writeLock = new object();

        internal NamedPipeConnection(int id, PipeStream stream)
        {
            Id = id;
            _stream = stream;
        }

        public int Id { get; }

        internal event ConnectionMessageEventHandler<TRead, TWrite> ReceiveMessage;

        internal event ConnectionEventHandler<TRead, TWrite> Disconnected;

        /// <summary>Starts reading on a background thread; ends (and reports) when the other end goes.</summary>
        internal void Open()
        {
            new Thread(Read) { IsBackground = true }.Start();
        }

        public void PushMessage(TWrite message)
        {
            var bytes = Encoding.UTF8.GetBytes(Convert.ToString(message));
            lock (_writeLock)
            {
                try
                {
                    _stream.Write(BitConverter.GetBytes(bytes.Length), 0, 4);
                    _stream.Write(bytes, 0, bytes.Length);
                    _stream.Flush();
                }
                catch (IOException)
                {
                    Close();
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }

        internal void Close()
        {
            _stream.Dispose();
        }

        private void Read()
        {
            try
            {
                byte[] length;
                while ((length = ReadExactly(4)) != null)
                {
                    var text = ReadExactly(BitConverter.ToInt32(length, 0));
                    if (text == null)
                    {
                        break;
                    }

                    ReceiveMessage?.Invoke(this, (TRead)Convert.ChangeType(Encoding.UTF8.GetString(text), typeof(TRead)));
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }

            Close();
            Disconnected?.Invoke(this);
        }

        private byte[] ReadExactly(int count)
        {
            var buffer = new byte[count];
            var read = 0;
            while (read < count)
            {
                var n = _stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    return null;
                }

                read += n;
            }

            return buffer;
        }
    }
}
