/*
 * Manages the login session and reconnects after a lost connection. Connect allows reconnecting
 * and makes one attempt. ConnectOnce connects, logs in, sets IsConnected, calls the listener's
 * Connected and raises the Connected event. When the client reports a lost connection,
 * ConnectionLost notifies the listener and enters a retry loop. The loop sleeps RECONNECT_TIMEOUT
 * between attempts while the error kind is retryable and reconnecting is still wanted; any other
 * error is rethrown. Disconnect stops further retries and always ends by telling the listener it
 * is disconnected. Init must run before Connect.
 */
using System;
using System.Threading;
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.Server.Api;
using Ascon.Pilot.Transport;
using log4net;

namespace PilotFilesListener
{
    class ConnectionService : IConnectionService, IConnectionLostListener
    {
        private const int RECONNECT_TIMEOUT = 5000;//timeout between connection attempts in ms
        private HttpPilotClient _client;
        private ConnectionCredentials _credentials;
        private IConnectionListener _connectionListener;
        /// <summary>
        /// Set by Connect and cleared by Disconnect. The retry loop checks it before each attempt
        /// and before each sleep.
        /// </summary>
        private bool _keepConnected;
        /// <summary>
        /// Serializes connection attempts and Disconnect. Monitor locks are reentrant, so
        /// ConnectionProcess can hold it while ConnectOnce takes it again.
        /// </summary>
        private readonly object _locker = new object();
        private ILog _logger;

        public ConnectionService(ILog logger)
        {
            _logger = logger;
        }

        public void Init(HttpPilotClient client, ConnectionCredentials credentials, IConnectionListener connectionListener)
        {
            _client = client;
            _credentials = credentials;
            _connectionListener = connectionListener;
            // Makes the client call ConnectionLost on this instance when the link drops.
            client.SetConnectionLostListener(this);
            IsConnected = false;
        }

        public bool IsConnected { get; private set; }

        public event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Double-checked so that concurrent callers connect only once. IsConnected becomes true
        /// only after Login returns, so a failing connect or login leaves it false and the
        /// exception propagates.
        /// </summary>
        private void ConnectOnce()
        {
            if (!IsConnected)
            {
                lock (_locker)
                {
                    if (!IsConnected)
                    {
                        _client.Connect(false);
                        _client.GetAuthenticationApi().Login(_credentials.DatabaseName, _credentials.Username, _credentials.ProtectedPassword, _credentials.UseWindowsAuth, Constants.LICENSE_CODE);
                        IsConnected = true;
                        // The listener's Connected runs inside the lock and before the Connected
                        // event is raised.
                        _connectionListener.Connected();
                        ConnectionStateChanged?.Invoke(this, new ConnectionStateEventArgs(ConnectionState.Connected, null));
                    }
                }
            }
        }

        private void ConnectionProcess()
        {
            // Makes sure only one Disconnected event is raised per retry sequence, not one per
            // failed attempt.
            var connectionStateChangedSent = false;

            ConnectionStateChanged?.Invoke(this, new ConnectionStateEventArgs(ConnectionState.Connecting, null));
            while (!IsConnected && _keepConnected)
            {
                lock (_locker)
                {
                    try
                    {
                        ConnectOnce();
                        break;
                    }
                    catch (Exception ex)
                    {
                        // A non-retryable error, or a Disconnect during the attempt, rethrows and
                        // ends the loop in the caller of ConnectionLost.
                        if (ReconnectCouldHelp(ex) && _keepConnected)
                        {
                            if (!connectionStateChangedSent)
                            {
                                 ConnectionStateChanged?.Invoke(this, new ConnectionStateEventArgs(ConnectionState.Disconnected, ex));
                                connectionStateChangedSent = true;
                            }

                            // The sleep runs while the lock is held, so a Disconnect issued now
                            // waits up to 5000 ms for it.
                            Thread.Sleep(RECONNECT_TIMEOUT);
                            continue;
                        }
                        throw;
                    }
                }
            }
        }

        public void Connect()
        {
            _keepConnected = true;
            IsConnected = false;
            ConnectionStateChanged?.Invoke(this, new ConnectionStateEventArgs(ConnectionState.Connecting, null));
            // Makes a single attempt. An exception here goes to the caller, and this path does not
            // retry.
            ConnectOnce();
        }

        public void Disconnect()
        {
            _keepConnected = false;
            lock (_locker)
            {
                try
                {
                    // Even when not connected, the listener is told it is disconnected, so its
                    // per-connection state is cleared.
                    if (!IsConnected)
                    {
                        _connectionListener?.Disconnected();
                        return;
                    }
                    _client.Disconnect();
                    IsConnected = false;
                    _connectionListener.Disconnected();
                }
                catch (Exception ex)
                {
                    _connectionListener?.Disconnected(ex);
                }
            }
        }

        /// <summary>
        /// The listener clears its state before reconnection starts. The retry loop then blocks the
        /// thread that reported the loss until it connects or gives up.
        /// </summary>
        public void ConnectionLost(Exception ex = null)
        {
            IsConnected = false;
            _connectionListener.Disconnected();
            _logger.Debug(ex);
            ConnectionProcess();
        }

        /// <summary>
        /// Only transport, server-offline, unauthorized and timeout errors count as worth retrying.
        /// </summary>
        public static bool ReconnectCouldHelp(Exception ex)
        {
            return ex is TransportException
                || ex is PilotServerOfflineException
                || ex is UnauthorizedAccessException
                || ex is TimeoutException;//http timeout
        }
    }

    /// <summary>
    /// DisconnectException is non-null only for the Disconnected state raised from the retry loop.
    /// The Connecting and Connected states carry null.
    /// </summary>
    public class ConnectionStateEventArgs : EventArgs
    {
        public ConnectionStateEventArgs(ConnectionState connectionState, Exception disconnectException)
        {
            ConnectionState = connectionState;
            DisconnectException = disconnectException;
        }

        public ConnectionState ConnectionState { get; }
        public Exception DisconnectException { get; }
    }
}
