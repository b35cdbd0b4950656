using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Ascon.Pilot.BimConverters.Core;
using Ascon.Pilot.Common.Connection;
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.DataModifier;
using Ascon.Pilot.Server.Api;
using Ascon.Pilot.Server.StandIn;
using log4net;
using PilotFilesListener.Converters;
using PilotFilesListener.Operations;
using PilotFilesListener.Settings;
using Xunit;

namespace PilotFilesListener.Tests
{
    /// <summary>A document server stand-in with a farm database, and the listener with the modeller's converter, journalling to a temp file; the listener is started behind its sign-in.</summary>
    sealed class Farm : IDisposable, IOperationManagerFactory
    {
        private static int _port = 6100;
        private readonly PilotServer _server;
        private readonly List<Client> _clients = new List<Client>();
        private readonly List<LogOperationAdapter> _adapters = new List<LogOperationAdapter>();
        private readonly string _journal = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dbp");
        private readonly ListenerSettings _settings;

        public Farm(SourceFilesProcessingType processing = SourceFilesProcessingType.All)
        {
            var url = "http://127.0.0.1:" + Interlocked.Increment(ref _port);
            _server = PilotServer.Start(url);
            Database = _server.CreateDatabase("cadfarm");
            Database.AddPerson("farm", "secret");
            User = Database.AddPerson("designer", "x");
            foreach (var type in new[] { "bim_settings", "bim_coordinationModel", Modifier.ProjectFileTypeName })
                Database.AddType(type);
            Database.AddType("project", isProject: true);
            Database.AddObject(User, BimGlobalSettings.SettingsObjectId, Guid.Empty, "bim_settings", new Dictionary<string, string>
            {
                ["bim_common_settings"] = $"<CommonSettings><SourceFilesProcessingType>{processing}</SourceFilesProcessingType></CommonSettings>"
            });
            Project = Database.AddObject(User, Guid.NewGuid(), Guid.Empty, "project").Id;
            _settings = new ListenerSettings
            {
                ChunkSize = 7,
                ConnectionParams = new ConnectionParams { Server = url, DatabaseName = "cadfarm", UserName = "farm", Password = "secret" }
            };
        }

        public PilotDatabase Database { get; }
        public DPerson User { get; }
        public Guid Project { get; }

        public Client Listen(bool clearQueue = false)
        {
            _settings.ClearQueue = clearQueue;
            var client = new Client(LogManager.GetLogger("tests"), new[] { new IfcConverterWrapper(new global::RengaToIfcConverter.RengaToIfcConverter()) }, this);
            _clients.Add(client);
            // The listener's own sign-in asks for a licence seat, which the stand-in refuses; the
            // test signs the listener's connection in with no licence code and goes on from there.
            Assert.Throws<UnauthorizedAccessException>(() => client.StartListen(_settings));
            Connection(client).GetAuthenticationApi().Login("cadfarm", "farm", "secret", false, 0);
            client.Connected();
            return client;
        }

        /// <summary>Drops the listener's connection and connects it again, as its connection service does, signed in with no licence code.</summary>
        public void DropAndReconnect(Client client)
        {
            Connection(client).Disconnect();
            client.Disconnected();
            Connection(client).Connect(false);
            Connection(client).GetAuthenticationApi().Login("cadfarm", "farm", "secret", false, 0);
            client.Connected();
        }

        private static HttpPilotClient Connection(Client client) =>
            (HttpPilotClient)typeof(Client).GetField("_client", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);

        public DObject Add(string name, string content, string attribute = null)
        {
            var attributes = attribute == null ? null : new Dictionary<string, string> { [attribute] = "1" };
            return Database.AddFile(User, Project, name, Encoding.UTF8.GetBytes(content), attributes);
        }

        /// <summary>Waits until every change handed to the listener is accepted and the journal holds at least the given number of operations, none in progress.</summary>
        public IReadOnlyList<ServerOperation> WaitForJournal(int operations = 0)
        {
            for (var i = 0; i < 200; i++)
            {
                var journal = Journal();
                if (!Database.HasWaitingChanges && journal.Count >= operations && journal.All(o => o.Status.IsCompleteStatus()))
                    return journal;
                Thread.Sleep(100);
            }
            throw new TimeoutException("The listener did not finish");
        }

        public IReadOnlyList<ServerOperation> Journal()
        {
            using (var reader = new LogDatabaseReader(_journal))
                return reader.GetRecentOperations(100);
        }

        public DObject Child(string title)
        {
            return Database.GetObject(Project).Children.Select(c => Database.GetObject(c.ObjectId))
                .FirstOrDefault(o => o.Attributes[Modifier.TitleAttributeName].StrValue == title);
        }

        public ILogOperationsManager CreateOperationsManager(DDatabaseInfo dDatabaseInfo)
        {
            var adapter = new LogOperationAdapter(LogManager.GetLogger("tests"), _journal);
            _adapters.Add(adapter);
            return new LogOperationsManager(adapter);
        }

        public void Dispose()
        {
            foreach (var client in _clients)
                client.Dispose();
            _server.Dispose();
            foreach (var adapter in _adapters)
                adapter.Dispose();
            File.Delete(_journal);
        }
    }
}
