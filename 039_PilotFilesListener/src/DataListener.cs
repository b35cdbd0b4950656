/*
 * Passes server object-change callbacks to per-object subscribers: OnObjectsChange hands the
 * changeset's changed objects to the same Notifier instance that Subscribe and Unsubscribe
 * register listeners with. Async-completion and error callbacks are ignored.
 */
using System;
using System.Collections.Generic;
using Welletec.Pilot.DataClasses;
using Welletec.Pilot.Server.Api.Contracts;
using Welletec.Pilot.Transport;

namespace PilotFilesListener
{
    class DataListener : IDataSource, ICallbacksListener
    {
        private readonly Notifier _objectNotifier = new Notifier();

        public void OnObjectsChange(DChangeset changeSet)
        {
            _objectNotifier.Notify(changeSet.Changed);
        }

        /// <summary>
        /// Empty handler, so completed async changes never reach subscribers; the error callback
        /// below is empty too.
        /// </summary>
        public void OnNotifyChangeAsyncCompleted(DChangeset changeSet)
        {
        }

        public void NotifyChangeAsyncError(Guid identity, ProtoExceptionInfo exception)
        {
        }

        public void Subscribe(IEnumerable<Guid> ids, IObjectChangeListener listener)
        {
            _objectNotifier.Subscribe(ids, listener);
        }

        public void Unsubscribe(IEnumerable<Guid> ids, IObjectChangeListener listener)
        {
            _objectNotifier.Unsubscribe(ids, listener);
        }
    }
}
