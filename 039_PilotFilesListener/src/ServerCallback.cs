/*
 * Receives server push notifications and passes two kinds on to the registered listeners: object
 * changesets and metadata version changes. Every other notification kind throws
 * NotSupportedException. Listeners must be registered before the pushes they should see arrive.
 */
using Ascon.Pilot.DataClasses;
using Ascon.Pilot.Server.Api.Contracts;
using Ascon.Pilot.Transport;
using System;
using System.Collections.Generic;

namespace PilotFilesListener
{
    class ServerCallback : IServerCallback
    {
        /// <summary>
        /// A set, so registering the same listener twice still results in one call per
        /// notification.
        /// </summary>
        private readonly HashSet<ICallbacksListener> _listeners = new HashSet<ICallbacksListener>();

        public void RegisterListener(ICallbacksListener listener)
        {
            _listeners.Add(listener);
        }

        public void NotifyChangeset(DChangeset changeset)
        {
            foreach (var listener in _listeners)
            {
                // Called synchronously for each listener in turn. An exception from one listener
                // stops the remaining ones from being called.
                listener.OnObjectsChange(changeset);
            }
        }

        public void NotifyOrganisationUnitChangeset(OrganisationUnitChangeset changeset)
        {
            throw new System.NotSupportedException();
        }

        public void NotifyPersonChangeset(PersonChangeset changeset)
        {
            throw new System.NotSupportedException();
        }

        public void NotifyDMetadataChangeset(DMetadataChangeset changeset)
        {
            foreach (var listener in _listeners)
            {
                // Passes only the version number. Each listener decides for itself whether to
                // reload.
                listener.OnMetadataChanged(changeset.Version);
            }
        }

        public void NotifySearchResult(DSearchResult searchResult)
        {
            throw new System.NotSupportedException();
        }

        public void NotifyGeometrySearchResult(DGeometrySearchResult searchResult)
        {
            throw new System.NotSupportedException();
        }

        public void NotifyDNotificationChangeset(DNotificationChangeset changeset)
        {
            throw new System.NotSupportedException();
        }

        public void NotifyCommandResult(Guid requestId, byte[] data, ServerCommandResult result)
        {
            throw new System.NotSupportedException();
        }

        public void NotifyChangeAsyncCompleted(DChangeset changeset)
        {
            throw new System.NotSupportedException();
        }

        public void NotifyChangeAsyncError(Guid identity, ProtoExceptionInfo exception)
        {
            throw new System.NotSupportedException();
        }

        public void NotifyCustomNotification(string name, byte[] data)
        {
            throw new System.NotSupportedException();
        }
    }
}
