// Stands in for the document server itself: a server started in this process under a loopback
// address, holding databases of accounts, types, objects and file bodies. Changes sent by any
// client are stored, announced to the signed-in clients and matched against the event rules that
// clients have subscribed; a matched change waits for each rule until a client accepts it.
// It holds no licences: a sign-in that asks for a licence seat (any licence code but 0) is refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.DataModifier;
using Ascon.Pilot.Server.Api.Contracts;
using Ascon.Pilot.Transport;

namespace Ascon.Pilot.Server.StandIn
{
    public class PilotServer : IDisposable
    {
        private static readonly Dictionary<string, PilotServer> Running = new Dictionary<string, PilotServer>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, PilotDatabase> _databases = new Dictionary<string, PilotDatabase>(StringComparer.OrdinalIgnoreCase);
        private readonly List<Session> _sessions = new List<Session>();

        private PilotServer(string url) { Url = url; }

        public string Url { get; }

        /// <summary>Starts a server under the given address, which must name this machine (loopback).</summary>
        public static PilotServer Start(string url)
        {
            var uri = new Uri(url);
            if (!uri.IsLoopback)
                throw new ArgumentException("The stand-in server listens on this machine only: " + url);
            var server = new PilotServer(Key(uri));
            lock (Running)
            {
                if (Running.ContainsKey(server.Url))
                    throw new InvalidOperationException("A server already runs at " + url);
                Running.Add(server.Url, server);
            }
            return server;
        }

        internal static PilotServer Find(string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
                return null;
            lock (Running)
                return Running.TryGetValue(Key(uri), out var server) ? server : null;
        }

        private static string Key(Uri uri) => (uri.IsLoopback ? "loopback" : uri.Host) + ":" + uri.Port;

        public PilotDatabase CreateDatabase(string name)
        {
            var database = new PilotDatabase(name);
            lock (_databases)
                _databases.Add(name, database);
            return database;
        }

        internal PilotDatabase GetDatabase(string name)
        {
            lock (_databases)
                return _databases.TryGetValue(name, out var database) ? database : null;
        }

        internal Session OpenSession(Action connectionLost)
        {
            var session = new Session(this, connectionLost);
            lock (_sessions)
                _sessions.Add(session);
            return session;
        }

        internal void CloseSession(Session session)
        {
            lock (_sessions)
                _sessions.Remove(session);
            session.Database?.Detach(session);
        }

        /// <summary>Stops the server: its signed-in clients lose their connection.</summary>
        public void Dispose()
        {
            lock (Running)
                Running.Remove(Url);
            Session[] sessions;
            lock (_sessions)
                sessions = _sessions.ToArray();
            foreach (var session in sessions)
            {
                session.Close();
                System.Threading.ThreadPool.QueueUserWorkItem(_ => session.ConnectionLost());
            }
        }
    }

    internal class Session
    {
        private readonly PilotServer _server;
        private DPerson _person;
        private bool _closed;

        public Session(PilotServer server, Action connectionLost)
        {
            _server = server;
            ConnectionLost = connectionLost;
        }

        public Action ConnectionLost { get; }
        public PilotDatabase Database { get; private set; }
        public List<IServerCallback> ServerCallbacks { get; } = new List<IServerCallback>();
        public IEventsCallback EventsCallback { get; set; }
        public HashSet<Guid> SubscribedRules { get; } = new HashSet<Guid>();

        public void Login(string databaseName, string login, string password, int licenseCode)
        {
            if (_closed)
                throw new PilotServerOfflineException("The session is closed");
            var database = _server.GetDatabase(databaseName) ?? throw new UnauthorizedAccessException("No database " + databaseName);
            _person = database.Authenticate(login, password) ?? throw new UnauthorizedAccessException("Wrong login or password for " + login);
            if (licenseCode != 0)
                throw new UnauthorizedAccessException("No licence to give for licence code " + licenseCode);
            Database = database;
            database.Attach(this);
        }

        public DDatabaseInfo OpenDatabase()
        {
            if (Database == null)
                throw new UnauthorizedAccessException("Not signed in");
            return new DDatabaseInfo { DatabaseId = Database.Id, Person = _person };
        }

        public void Close()
        {
            _closed = true;
            _server.CloseSession(this);
        }
    }

    public class PilotDatabase
    {
        private readonly object _lock = new object();
        private readonly Dictionary<string, Tuple<string, DPerson>> _accounts = new Dictionary<string, Tuple<string, DPerson>>();
        private readonly DMetadata _metadata = new DMetadata();
        private readonly Dictionary<Guid, DObject> _objects = new Dictionary<Guid, DObject>();
        private readonly MemoryStream _archive = new MemoryStream();
        private readonly Dictionary<Guid, Tuple<long, long>> _archiveIndex = new Dictionary<Guid, Tuple<long, long>>();
        private readonly Dictionary<Guid, MemoryStream> _uploads = new Dictionary<Guid, MemoryStream>();
        private readonly Dictionary<Guid, DRule> _rules = new Dictionary<Guid, DRule>();
        private readonly Dictionary<Guid, List<DChangesetData>> _waiting = new Dictionary<Guid, List<DChangesetData>>();
        private readonly List<Session> _sessions = new List<Session>();
        private readonly Dictionary<string, Tuple<Session, IServerCommandCallback>> _commandProcessors = new Dictionary<string, Tuple<Session, IServerCommandCallback>>();

        internal PilotDatabase(string name)
        {
            Name = name;
            Id = Guid.NewGuid();
        }

        public Guid Id { get; }
        public string Name { get; }

        // --- administration and the users' side ---

        public DPerson AddPerson(string login, string password)
        {
            lock (_lock)
            {
                var person = new DPerson { Id = _accounts.Count + 1, Login = login };
                _accounts.Add(login, Tuple.Create(password, person));
                return person;
            }
        }

        public MType AddType(string name, bool isProject = false)
        {
            lock (_lock)
            {
                var type = new MType { Id = _metadata.Types.Count + 1, Name = name, IsProject = isProject };
                _metadata.Types.Add(type);
                _metadata.Version++;
                return type;
            }
        }

        /// <summary>Creates an object as the given person's client would.</summary>
        public DObject AddObject(DPerson author, Guid id, Guid parentId, string typeName, IDictionary<string, string> attributes = null)
        {
            var obj = new DObject { Id = id, ParentId = parentId, TypeId = TypeId(typeName), CreatorId = author.Id };
            foreach (var attribute in attributes ?? new Dictionary<string, string>())
                obj.Attributes[attribute.Key] = new DValue { StrValue = attribute.Value };
            var changeset = new DChangesetData { Identity = Guid.NewGuid() };
            changeset.Changes.Add(new DChange(null, obj));
            Change(changeset);
            return GetObject(id);
        }

        /// <summary>Adds a file object holding one file, as the given person's client would when a user drops a file into a folder.</summary>
        public DObject AddFile(DPerson author, Guid parentId, string name, byte[] body, IDictionary<string, string> attributes = null)
        {
            var obj = new DObject { Id = Guid.NewGuid(), ParentId = parentId, TypeId = TypeId(Modifier.ProjectFileTypeName), CreatorId = author.Id };
            obj.Attributes[Modifier.TitleAttributeName] = new DValue { StrValue = name };
            foreach (var attribute in attributes ?? new Dictionary<string, string>())
                obj.Attributes[attribute.Key] = new DValue { StrValue = attribute.Value };
            var file = new DFile { Id = Guid.NewGuid(), Name = name, Size = body.Length, CreatorId = author.Id, Created = DateTime.UtcNow, Modified = DateTime.UtcNow };
            obj.ActualFileSnapshot = new DFilesSnapshot { Reason = "Added by " + author.Login, Created = DateTime.UtcNow, Files = { file } };
            PutFileChunk(file.Id, body, 0);
            var changeset = new DChangesetData { Identity = Guid.NewGuid() };
            changeset.Changes.Add(new DChange(null, obj));
            changeset.NewFileBodies.Add(file.Id);
            Change(changeset);
            return GetObject(obj.Id);
        }

        /// <summary>The body of a stored file.</summary>
        public byte[] ReadFile(Guid fileId)
        {
            var pos = GetFilePosition(fileId);
            lock (_lock)
                return GetFileChunk(fileId, pos, (int)_archiveIndex[fileId].Item2);
        }

        /// <summary>Whether some subscribed rule still holds a change that no client has accepted.</summary>
        public bool HasWaitingChanges
        {
            get
            {
                lock (_lock)
                    return _waiting.Values.Any(w => w.Count > 0);
            }
        }

        /// <summary>Sends a command to a command processor that a client has registered.</summary>
        public object InvokeCommand(string processorName, string interfaceName, string methodName, params object[] args)
        {
            Tuple<Session, IServerCommandCallback> processor;
            lock (_lock)
                if (!_commandProcessors.TryGetValue(processorName, out processor))
                    throw new InvalidOperationException("No command processor " + processorName);
            return processor.Item2.InvokeCommand(interfaceName, methodName, args);
        }

        // --- what the client APIs call ---

        internal DPerson Authenticate(string login, string password)
        {
            lock (_lock)
                return _accounts.TryGetValue(login ?? string.Empty, out var account) && account.Item1 == password ? account.Item2 : null;
        }

        internal void Attach(Session session)
        {
            lock (_lock)
                _sessions.Add(session);
        }

        internal void Detach(Session session)
        {
            lock (_lock)
            {
                _sessions.Remove(session);
                foreach (var name in _commandProcessors.Where(p => p.Value.Item1 == session).Select(p => p.Key).ToList())
                    _commandProcessors.Remove(name);
            }
        }

        internal DMetadata GetMetadata()
        {
            lock (_lock)
                return new DMetadata { Version = _metadata.Version, Types = _metadata.Types.Select(t => new MType { Id = t.Id, Name = t.Name, IsProject = t.IsProject }).ToList() };
        }

        public DObject GetObject(Guid id)
        {
            lock (_lock)
                return _objects.TryGetValue(id, out var obj) ? obj.Clone() : null;
        }

        internal long GetFilePosition(Guid id)
        {
            lock (_lock)
                return _archiveIndex.TryGetValue(id, out var entry) ? entry.Item1 : throw new FileNotFoundException("No file " + id + " in the archive");
        }

        internal byte[] GetFileChunk(Guid id, long pos, int count)
        {
            lock (_lock)
            {
                if (!_archiveIndex.TryGetValue(id, out var entry))
                    throw new FileNotFoundException("No file " + id + " in the archive");
                if (pos < entry.Item1 || count < 0 || pos + count > entry.Item1 + entry.Item2)
                    throw new ArgumentOutOfRangeException(nameof(pos), "The chunk lies outside file " + id);
                var chunk = new byte[count];
                _archive.Position = pos;
                _archive.Read(chunk, 0, count);
                return chunk;
            }
        }

        internal void PutFileChunk(Guid id, byte[] buffer, long pos)
        {
            lock (_lock)
            {
                if (!_uploads.TryGetValue(id, out var upload))
                    _uploads[id] = upload = new MemoryStream();
                upload.Position = pos;
                upload.Write(buffer, 0, buffer.Length);
            }
        }

        internal void RegisterCommandProcessor(string processorName, IServerCommandCallback callback, Session session)
        {
            lock (_lock)
                _commandProcessors[processorName] = Tuple.Create(session, callback);
        }

        internal void SubscribeChanges(DRule[] rules, IEventsCallback callback, Session session)
        {
            lock (_lock)
            {
                foreach (var rule in rules)
                {
                    _rules[rule.Id] = rule;
                    session.SubscribedRules.Add(rule.Id);
                }
                session.EventsCallback = callback;
            }
        }

        internal List<Tuple<Guid, DChangesetData[]>> GetMissedChanges()
        {
            lock (_lock)
                return _waiting.Where(w => w.Value.Count > 0).Select(w => Tuple.Create(w.Key, w.Value.ToArray())).ToList();
        }

        internal void AcceptChange(Guid changesetId, Guid ruleId)
        {
            lock (_lock)
                if (_waiting.TryGetValue(ruleId, out var list))
                    list.RemoveAll(c => c.Identity == changesetId);
        }

        /// <summary>
        /// Stores the changed objects and the new file bodies in one step, then tells the signed-in
        /// clients which objects changed and hands each subscribed rule the changes it matches.
        /// </summary>
        internal DChangeset Change(DChangesetData data)
        {
            var result = new DChangeset { Identity = Guid.NewGuid() };
            var matched = new List<Tuple<Guid, DChangesetData>>();
            Session[] sessions;
            lock (_lock)
            {
                foreach (var bodyId in data.NewFileBodies)
                {
                    var file = data.Changes.SelectMany(c => c.New.ActualFileSnapshot.Files).FirstOrDefault(f => f.Id == bodyId);
                    var uploaded = _uploads.TryGetValue(bodyId, out var upload) ? upload.Length : 0;
                    if (file == null || uploaded != file.Size)
                        throw new InvalidOperationException("The body of file " + bodyId + " was not uploaded whole");
                }
                foreach (var change in data.Changes)
                {
                    var stored = change.New.Clone();
                    if (_objects.TryGetValue(stored.Id, out var existing))
                        stored.Children = existing.Children;
                    else if (_objects.TryGetValue(stored.ParentId, out var parent))
                    {
                        parent.Children.Add(new DChild { ObjectId = stored.Id, TypeId = stored.TypeId });
                        result.Changed.Add(parent.Id);
                    }
                    _objects[stored.Id] = stored;
                    result.Changed.Add(stored.Id);
                }
                foreach (var bodyId in data.NewFileBodies)
                {
                    var body = _uploads.TryGetValue(bodyId, out var upload) ? upload.ToArray() : new byte[0];
                    _uploads.Remove(bodyId);
                    _archive.Position = _archive.Length;
                    _archiveIndex[bodyId] = Tuple.Create(_archive.Position, (long)body.Length);
                    _archive.Write(body, 0, body.Length);
                }
                foreach (var rule in _rules.Values)
                {
                    var changes = data.Changes.Where(c => Matches(c, rule)).ToList();
                    if (changes.Count == 0)
                        continue;
                    var forRule = new DChangesetData { Identity = result.Identity };
                    forRule.Changes.AddRange(changes.Select(c => new DChange(c.Old?.Clone(), c.New.Clone())));
                    if (!_waiting.TryGetValue(rule.Id, out var list))
                        _waiting[rule.Id] = list = new List<DChangesetData>();
                    list.Add(forRule);
                    matched.Add(Tuple.Create(rule.Id, forRule));
                }
                sessions = _sessions.ToArray();
            }
            foreach (var session in sessions)
            {
                foreach (var callback in session.ServerCallbacks.ToArray())
                    callback.NotifyChangeset(result);
                foreach (var match in matched.Where(m => session.SubscribedRules.Contains(m.Item1)))
                    session.EventsCallback?.NotifyChange(match.Item1, match.Item2);
            }
            return result;
        }

        /// <summary>
        /// A change matches a rule when it brings a file (one the object did not hold before) with
        /// the rule's extension: for MainFile the file named as the object's title, for
        /// AdditionalFile another one, for Add on a new object, for Edit on an existing one.
        /// </summary>
        private static bool Matches(DChange change, DRule rule)
        {
            var oldIds = new HashSet<Guid>(change.Old?.ActualFileSnapshot.Files.Select(f => f.Id) ?? Enumerable.Empty<Guid>());
            var title = change.New.Attributes.TryGetValue(Modifier.TitleAttributeName, out var value) ? value.StrValue : null;
            return change.New.ActualFileSnapshot.Files
                .Where(f => !oldIds.Contains(f.Id) && f.Name.EndsWith(rule.FileExtension, StringComparison.OrdinalIgnoreCase))
                .Any(f =>
                {
                    switch (rule.ChangeType)
                    {
                        case ChangeType.MainFile: return f.Name == title;
                        case ChangeType.AdditionalFile: return f.Name != title;
                        case ChangeType.Add: return change.Old == null;
                        default: return change.Old != null;
                    }
                });
        }

        private int TypeId(string typeName)
        {
            lock (_lock)
                return (_metadata.Types.FirstOrDefault(t => t.Name == typeName) ?? throw new InvalidOperationException("No type " + typeName)).Id;
        }
    }
}
