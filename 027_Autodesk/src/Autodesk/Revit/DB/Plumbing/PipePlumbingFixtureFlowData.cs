/*
 * Manages the lifetime of a native PipePlumbingFixtureFlowData behind a managed wrapper that
 * either owns the pointer or borrows it through a PipePlumbingFlowWeakRef. Dispose() frees an
 * owned pointer with Module1.ffcp and delete. On finalization the pointer goes to Module1.epzt
 * instead, and only when Module1.evni() is non-null. A borrowed object is resolved again on each
 * getNativeObject call rather than cached.
 */
using System;

namespace Autodesk.Revit.DB.Plumbing
{
    public partial class PipePlumbingFixtureFlowData : IDisposable
    {
        private readonly PipePlumbingFlowWeakRef m_wpRefObject;
        private unsafe global::PipePlumbingFixtureFlowData* m_pOwnedObject;

        ~PipePlumbingFixtureFlowData()
        {
            Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::PipePlumbingFixtureFlowData* owned = m_pOwnedObject;
            if (owned == null)
                return;

            if (disposing)
            {
                Module1.ffcp(owned);
                Module1.delete((void*)owned);
            }
            else if (Module1.evni() != null)
            {
                RevitApplication* application = Module1.evni();
                Module1.epzt(Module1.evrh(application), m_pOwnedObject);
            }
            m_pOwnedObject = null;
        }

        private protected unsafe global::PipePlumbingFixtureFlowData* getNativeObject()
        {
            global::PipePlumbingFixtureFlowData* owned = m_pOwnedObject;
            return owned != null ? owned : m_wpRefObject.getValidPtr();
        }

        internal unsafe global::PipePlumbingFixtureFlowData* getNativeObjectAsPipePlumbingFixtureFlowData()
        {
            return getNativeObject();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                // The finalizer path skips m_wpRefObject because that managed object may already
                // have been finalized, and its own finalizer deletes its weak pointer.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
