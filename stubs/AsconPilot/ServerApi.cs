// Stands in for the document server's client API (namespaces Ascon.Pilot.Server.Api and
// Ascon.Pilot.Server.Api.Contracts): the client that signs in to a server and the APIs it hands
// out. The stand-in reaches only a server started in this process (PilotServer.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.Common.Connection;
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.Server.Api.Contracts;
using Ascon.Pilot.Server.StandIn;
using Ascon.Pilot.Transport;

namespace Ascon.Pilot.Server.Api.Contracts
{
    public interface IAuthenticationApi
    {
        void Login(string databaseName, string login, string protectedPassword, bool useWindowsAuth, int licenseCode);
    }

    public interface IServerApi
    {
        DDatabaseInfo OpenDatabase();
        DMetadata GetMetadata(long localVersion);
        IEnumerable<DObject> GetObjects(Guid[] ids);
        DChangeset Change(DChangesetData changeset);
    }

    public interface IServerCallback
    {
        void NotifyChangeset(DChangeset changeset);
        void NotifyDMetadataChangeset(DMetadataChangeset changeset);
    }

    public interface IFileArchiveApi
    {
        long GetFilePosition(Guid id);
        byte[] GetFileChunk(Guid id, long pos, int count);
        void PutFileChunk(Guid id, byte[] buffer, long pos);
    }

    public interface IEventsApi
    {
        void SubscribeChanges(DRule[] rules);
        List<Tuple<Guid, DChangesetData[]>> GetMissedChanges();
        void AcceptChange(Guid changesetId, Guid ruleId);
    }

    public interface IEventsCallback
    {
        void NotifyChange(Guid ruleId, DChangesetData change);
    }

    public interface IServerCommandApi
    {
        void RegisterCommandProcessor(string processorName);
    }

    /// <summary>Receives the commands that clients send to a registered command processor.</summary>
    public interface IServerCommandCallback
    {
        object InvokeCommand(string interfaceName, string methodName, object[] args);
    }
}

namespace Ascon.Pilot.Server.Api
{
    public class ConnectionCredentials
    {
        private string _server;

        public string DatabaseName { get; private set; }
        public string Username { get; private set; }
        public string ProtectedPassword { get; private set; }
        public bool UseWindowsAuth { get; private set; }

        public static ConnectionCredentials GetConnectionCredentials(ConnectionParams connectionParams)
        {
            return new ConnectionCredentials
            {
                _server = connectionParams.Server,
                DatabaseName = connectionParams.DatabaseName,
                Username = connectionParams.UserName,
                ProtectedPassword = connectionParams.Password,
                UseWindowsAuth = connectionParams.UseWindowsAuth
            };
        }

        public string GetConnectionString() => _server;

        /// <summary>No proxy: the stand-in server is on this machine.</summary>
        public IWebProxy GetConnectionProxy() => null;
    }

    public class HttpPilotClient : IDisposable
    {
        private readonly string _url;
        private IConnectionLostListener _connectionLostListener;
        private Session _session;
        private bool _disposed;

        public HttpPilotClient(string url, IWebProxy proxy = null)
        {
            _url = url;
        }

        public void SetConnectionLostListener(IConnectionLostListener listener) => _connectionLostListener = listener;

        public void Connect(bool useCompression)
        {
            if (_disposed)
                throw new ObjectDisposedException(nameof(HttpPilotClient));
            var server = PilotServer.Find(_url) ?? throw new PilotServerOfflineException("No server at " + _url);
            _session = server.OpenSession(() => _connectionLostListener?.ConnectionLost(new TransportException("Connection to " + _url + " lost")));
        }

        public void Disconnect()
        {
            _session?.Close();
            _session = null;
        }

        internal Session Session => _session ?? throw new TransportException("Not connected to " + _url);

        public IAuthenticationApi GetAuthenticationApi() => new AuthenticationApi(this);

        public IServerApi GetServerApi(IServerCallback callback = null)
        {
            if (callback != null)
                Session.ServerCallbacks.Add(callback);
            return new ServerApi(this);
        }

        public IFileArchiveApi GetFileArchiveApi() => new FileArchiveApi(this);

        public IEventsApi GetEventsApi(IEventsCallback callback) => new EventsApi(this, callback);

        public IServerCommandApi GetServerCommandApi(IServerCommandCallback callback) => new ServerCommandApi(this, callback);

        /// <summary>Disconnects; a disposed client connects no more.</summary>
        public void Dispose()
        {
            Disconnect();
            _disposed = true;
        }

        private class AuthenticationApi : IAuthenticationApi
        {
            private readonly HttpPilotClient _client;
            public AuthenticationApi(HttpPilotClient client) { _client = client; }

            public void Login(string databaseName, string login, string protectedPassword, bool useWindowsAuth, int licenseCode)
                => _client.Session.Login(databaseName, login, protectedPassword, licenseCode);
        }

        private class ServerApi : IServerApi
        {
            private readonly HttpPilotClient _client;
            public ServerApi(HttpPilotClient client) { _client = client; }

            public DDatabaseInfo OpenDatabase() => _client.Session.OpenDatabase();
            public DMetadata GetMetadata(long localVersion) => _client.Session.Database.GetMetadata();
            public IEnumerable<DObject> GetObjects(Guid[] ids) => ids.Select(_client.Session.Database.GetObject).Where(o => o != null).ToList();
            public DChangeset Change(DChangesetData changeset) => _client.Session.Database.Change(changeset);
        }

        private class FileArchiveApi : IFileArchiveApi
        {
            private readonly HttpPilotClient _client;
            public FileArchiveApi(HttpPilotClient client) { _client = client; }

            public long GetFilePosition(Guid id) => _client.Session.Database.GetFilePosition(id);
            public byte[] GetFileChunk(Guid id, long pos, int count) => _client.Session.Database.GetFileChunk(id, pos, count);
            public void PutFileChunk(Guid id, byte[] buffer, long pos) => _client.Session.Database.PutFileChunk(id, buffer, pos);
        }

        private class EventsApi : IEventsApi
        {
            private readonly HttpPilotClient _client;
            private readonly IEventsCallback _callback;
            public EventsApi(HttpPilotClient client, IEventsCallback callback) { _client = client; _callback = callback; }

            public void SubscribeChanges(DRule[] rules) => _client.Session.Database.SubscribeChanges(rules, _callback, _client.Session);
            public List<Tuple<Guid, DChangesetData[]>> GetMissedChanges() => _client.Session.Database.GetMissedChanges();
            public void AcceptChange(Guid changesetId, Guid ruleId) => _client.Session.Database.AcceptChange(changesetId, ruleId);
        }

        private class ServerCommandApi : IServerCommandApi
        {
            private readonly HttpPilotClient _client;
            private readonly IServerCommandCallback _callback;
            public ServerCommandApi(HttpPilotClient client, IServerCommandCallback callback) { _client = client; _callback = callback; }

            public void RegisterCommandProcessor(string processorName) => _client.Session.Database.RegisterCommandProcessor(processorName, _callback, _client.Session);
        }
    }

    /// <summary>Answers the commands sent to one named command processor with the handlers registered for their interfaces.</summary>
    public class RemoteCommandsApi : IRemoteCommandsApi, IServerCommandCallback
    {
        private readonly Dictionary<string, object> _handlers = new Dictionary<string, object>();
        private readonly IServerCommandApi _commandApi;
        private readonly string _processorName;

        public RemoteCommandsApi(Func<IServerCommandCallback, IServerCommandApi> getCommandApi, string processorName)
        {
            _processorName = processorName;
            _commandApi = getCommandApi(this);
        }

        public void RegisterCommandHandler<T>(T handler)
        {
            lock (_handlers)
                _handlers[typeof(T).Name] = handler;
            _commandApi.RegisterCommandProcessor(_processorName);
        }

        public object InvokeCommand(string interfaceName, string methodName, object[] args)
        {
            object handler;
            lock (_handlers)
                if (!_handlers.TryGetValue(interfaceName, out handler))
                    throw new NotSupportedException("No handler for " + interfaceName);
            var method = handler.GetType().GetInterface(interfaceName).GetMethod(methodName) ?? throw new MissingMethodException(interfaceName, methodName);
            return method.Invoke(handler, args);
        }
    }
}
