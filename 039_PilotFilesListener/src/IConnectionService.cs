/*
 * Connection contract: ConnectionState values, a listener told of connects and of disconnects with
 * an optional exception, and a service that is initialised with a client, credentials and a
 * listener, then connects, disconnects and raises ConnectionStateChanged.
 */
using System;
using Ascon.Pilot.Server.Api;
using Ascon.Pilot.Server.Api.Contracts;

namespace PilotFilesListener
{
    public enum ConnectionState
    {
        Connecting,
        Connected,
        Disconnected
    }

    public interface IConnectionListener
    {
        void Connected();
        void Disconnected(Exception exception = null);
    }

    public interface IConnectionService
    {
        bool IsConnected { get; }

        void Init(HttpPilotClient client, ConnectionCredentials credentials, IConnectionListener connectionListener);
        event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged;
        void Connect();
        void Disconnect();
    }
}
