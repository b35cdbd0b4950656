/*
 * Adapts a server API connection to the backend interfaces that the rest of the program uses. Only
 * object reads, changeset submission, type lookup and object-change subscriptions are implemented;
 * every other member throws NotSupportedException. Metadata and a type dictionary are loaded in
 * the constructor and reloaded when OnMetadataChanged reports a newer version. Changesets arriving
 * through OnObjectsChange go to a Notifier, which calls the listeners subscribed to the changed
 * object ids. Apply uploads any new file bodies before it sends the changeset to the server.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Ascon.Pilot.Common;
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.DataModifier;
using Ascon.Pilot.Server.Api;
using Ascon.Pilot.Server.Api.Contracts;
using Ascon.Pilot.Transport;

namespace PilotFilesListener
{
    class Backend : IDataSource, IBackend, IMessagesBackend, IModifierBackend, ICallbacksListener
    {
        private readonly IFileUploader _fileUploader;
        private readonly IServerApi _serverApi;
        /// <summary>
        /// Holds the per-object-id subscriptions that Subscribe and Unsubscribe edit and that
        /// OnObjectsChange triggers.
        /// </summary>
        private readonly Notifier _objectNotifier = new Notifier();

        private DPerson _person;
        /// <summary>
        /// Maps type id to type. Init rebuilds it from the loaded metadata.
        /// </summary>
        private IDictionary<int, INType> _types;
        private DMetadata _metadata;

        public Backend(IFileUploader fileUploader, IServerApi serverApi, DPerson person)
        {
            _fileUploader = fileUploader;
            _serverApi = serverApi;
            _person = person;
            // Loads metadata starting from version 0, so _types is filled before GetTypes can be
            // called.
            Init(0);
        }

        public Guid GetDatabaseId()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The result wraps the current dictionary rather than copying it. After a later Init
        /// replaces _types, a wrapper returned earlier still shows the old types.
        /// </summary>
        IReadOnlyDictionary<int, INType> IModifierBackend.GetTypes()
        {
            return new ReadOnlyDictionary<int, INType>(_types);
        }

        public INPerson CurrentPerson()
        {
            return _person;
        }

        public IReadOnlyDictionary<int, INPerson> GetPeople()
        {
            throw new NotSupportedException();
        }

        public IReadOnlyDictionary<int, INOrganisationUnit> GetOrganisationUnits()
        {
            throw new NotSupportedException();
        }

        public INMetadata GetMetadata()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns null when the server returns no object for the id.
        /// </summary>
        public INObject GetObject(Guid id)
        {
            return _serverApi.GetObjects(new[] { id }).FirstOrDefault();
        }

        public Guid Apply(IEnumerable<INChange> changes, IEnumerable<Guid> newFileBodies, ChangesetDataSource source = default(ChangesetDataSource), MergeChangePolicy mergePolicy = default(MergeChangePolicy), Guid? extensionId = default(Guid?))
        {
            // Materialized once so that AddRange and the Any check below read the same items
            // without enumerating the caller's sequence twice.
            var fileBodies = newFileBodies.ToList();
            var dto = new DChangesetData
            {
                Identity = Guid.NewGuid(),
            };
            dto.Changes.AddRange(changes.Select(ch => ch.Dto));
            dto.NewFileBodies.AddRange(fileBodies);

            // File bodies are uploaded before the changeset is sent. When there are none, the
            // uploader is not called.
            if (fileBodies.Any())
                _fileUploader.Upload(dto);

            var changeset = _serverApi.Change(dto);

            // Returns the identity carried by the changeset the server returns, not the locally
            // generated dto.Identity.
            return changeset.Identity;
        }

        public void Apply(DPersonUpdateInfo updateInfo)
        {
            throw new NotSupportedException();
        }

        public void Apply(DOrganisationUnitUpdateInfo updateInfo)
        {
            throw new NotSupportedException();
        }

        public INSettings GetPersonalSettings()
        {
            throw new NotSupportedException();
        }

        public INSettings GetCommonSettings()
        {
            throw new NotSupportedException();
        }

        public INSettings GetSettings(bool loadAll)
        {
            throw new NotSupportedException();
        }

        public void ChangeSettings(INSettingsChange change)
        {
            throw new NotSupportedException();
        }

        public void SendMessage(INMessage message)
        {
            throw new NotSupportedException();
        }

        public void LoadChatMembers(Guid chatId, IResultListener<INChatMember> chatMembersListener)
        {
            throw new NotSupportedException();
        }

        public void TypingMessage(Guid chatId)
        {
            throw new NotSupportedException();
        }

        public Task<IEnumerable<INHistoryItem>> GetHistoryItemsAsync(IEnumerable<Guid> ids)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reloads only for a strictly newer version. For example, with version 5 loaded, a report
        /// of 5 does nothing and a report of 6 reloads.
        /// </summary>
        public void OnMetadataChanged(long version)
        {
            if (_metadata.Version < version)
            {
                Init(version);
            }
        }

        public void OnObjectsChange(DChangeset changeset)
        {
            // Only the ids of changed objects are passed on, not the changes themselves.
            _objectNotifier.Notify(changeset.Changed);
        }

        public void Subscribe(IEnumerable<Guid> ids, IObjectChangeListener listener)
        {
            _objectNotifier.Subscribe(ids, listener);
        }

        public void Unsubscribe(IEnumerable<Guid> ids, IObjectChangeListener listener)
        {
            _objectNotifier.Unsubscribe(ids, listener);
        }

        /// <summary>
        /// Replaces both the metadata and the type dictionary. ToDictionary throws
        /// ArgumentException if two types share an id.
        /// </summary>
        private void Init(long version)
        {
            _metadata = _serverApi.GetMetadata(version);
            _types = _metadata.Types.ToDictionary(x => x.Id, type => (INType)type);
        }

        public IObjectSecurity GetObjectSecurity()
        {
            throw new NotSupportedException();
        }
    }
}
