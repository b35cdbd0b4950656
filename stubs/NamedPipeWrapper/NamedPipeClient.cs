// Stands in for the NamedPipeWrapper library's client: connects to a named pipe server of this
// machine (waiting until one listens) and reports the server's messages.
using System;
using System.IO.Pipes;
using System.Threading;

namespace NamedPipeWrapper
{
    public sealed class NamedPipeClient<TReadWrite> where TReadWrite : class
    {
        private readonly string _pipeName;
        private readonly ManualResetEvent _connected = new ManualResetEvent(false);
        private volatile bool _running;
        private NamedPipeConnection<TReadWrite, TReadWrite> _connection;

        public NamedPipeClient(string pipeName)
        {
            _pipeName = pipeName;
        }

        public event ConnectionMessageEventHandler<TReadWrite, TReadWrite> ServerMessage;

        public void Start()
        {
            _running = true;
            new Thread(Connect) { IsBackground = true }.Start();
        }

        /// <summary>Sends once connected; waits for the connection while the client runs.</summary>
        public void PushMessage(TReadWrite message)
        {
            while (_running && !_connected.WaitOne(100))
            {
            }

            _connection?.PushMessage(message);
        }

        public void Stop()
        {
            _running = false;
            _connection?.Close();
        }

        private void Connect()
        {
            while (_running)
            {
                var stream = new NamedPipeClientStream(".", _pipeName, PipeDirection.InOut);
                try
                {
                    stream.Connect(500);
                }
                catch (Exception e) when (e is TimeoutException || e is System.IO.IOException)
                {
                    stream.Dispose();
                    continue;
                }

                _connection = new NamedPipeConnection<TReadWrite, TReadWrite>(1, stream);
                _connection.ReceiveMessage += (c, message) => ServerMessage?.Invoke(c, message);
                _connected.Set();
                _connection.Open();
                return;
            }
        }
    }
}
