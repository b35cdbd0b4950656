// Stands in for the NamedPipeWrapper library's server: waits for clients on a named pipe of this
// machine, one connection each, and reports them and their messages.
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace NamedPipeWrapper
{
    public sealed class NamedPipeServer<TReadWrite> where TReadWrite : class
    {
        private readonly string _pipeName;
        private readonly List<NamedPipeConnection<TReadWrite, TReadWrite>> _connections = new List<NamedPipeConnection<TReadWrite, TReadWrite>>();
        private volatile bool _running;
        private NamedPipeServerStream _waiting;
        private int _nextId;

        public NamedPipeServer(string pipeName)
        {
            _pipeName = pipeName;
        }

        public event ConnectionEventHandler<TReadWrite, TReadWrite> ClientConnected;

        public event ConnectionEventHandler<TReadWrite, TReadWrite> ClientDisconnected;

        public event ConnectionMessageEventHandler<TReadWrite, TReadWrite> ClientMessage;

        public void Start()
        {
            _running = true;
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>Stops waiting for clients and closes the connections. A second call does nothing.</summary>
        public void Stop()
        {
            _running = false;
            _waiting?.Dispose();
            lock (_connections)
            {
                _connections.ForEach(connection => connection.Close());
                _connections.Clear();
            }
        }

        private void Listen()
        {
            while (_running)
            {
                var stream = new NamedPipeServerStream(_pipeName, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte);
                _waiting = stream;
                try
                {
                    stream.WaitForConnection();
                }
                catch (IOException)
                {
                    stream.Dispose();
                    continue;
                }
                catch (System.ObjectDisposedException)
                {
                    return;
                }

                if (!_running)
                {
                    stream.Dispose();
                    return;
                }

                var connection = new NamedPipeConnection<TReadWrite, TReadWrite>(Interlocked.Increment(ref _nextId), stream);
                connection.ReceiveMessage += (c, message) => ClientMessage?.Invoke(c, message);
                connection.Disconnected += c =>
                {
                    lock (_connections)
                    {
                        _connections.Remove(c);
                    }

                    ClientDisconnected?.Invoke(c);
                };
                lock (_connections)
                {
                    _connections.Add(connection);
                }

                ClientConnected?.Invoke(connection);
                connection.Open();
            }
        }
    }
}
