/*
 * Backend that also carries messages and modifier support, and lets listeners subscribe or
 * unsubscribe to changes of given object ids.
 */
using System;
using System.Collections.Generic;
using Ascon.Pilot.DataModifier;

namespace PilotFilesListener
{
    public interface
        IDataSource : IBackend, IMessagesBackend, IModifierBackend
    {
        void Subscribe(IEnumerable<Guid> ids, IObjectChangeListener listener);
        void Unsubscribe(IEnumerable<Guid> ids, IObjectChangeListener listener);
    }
}
