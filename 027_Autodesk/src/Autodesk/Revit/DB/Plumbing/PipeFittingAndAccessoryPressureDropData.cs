/*
 * Wraps a native PipeFittingAndAccessoryPressureDropData that is either owned through
 * m_pOwnedObject or reached through a PipeFittingDataWeakRef, and releases it with the standard
 * dispose pattern. getNativeObject prefers the owned pointer and falls back to the weak reference.
 * Dispose() frees the owned object with Module1.ffci and delete, then disposes the weak reference.
 * The finalizer leaves the weak reference alone and passes the pointer to Module1.epzq only when
 * Module1.evni() returns non-null.
 */
using System;

namespace Autodesk.Revit.DB.Plumbing
{
    public partial class PipeFittingAndAccessoryPressureDropData : IDisposable
    {
        private readonly PipeFittingDataWeakRef m_wpRefObject;
        private unsafe global::PipeFittingAndAccessoryPressureDropData* m_pOwnedObject;

        ~PipeFittingAndAccessoryPressureDropData()
        {
            Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            // Because m_pOwnedObject is cleared at the end, a second call returns here, so calling
            // Dispose twice never deletes the pointer twice.
            global::PipeFittingAndAccessoryPressureDropData* owned = m_pOwnedObject;
            if (owned == null)
                return;

            if (disposing)
            {
                Module1.ffci(owned);
                Module1.delete((void*)owned);
            }
            else if (Module1.evni() != null)
            {
                RevitApplication* application = Module1.evni();
                Module1.epzq(Module1.evrh(application), m_pOwnedObject);
            }
            m_pOwnedObject = null;
        }

        private protected unsafe global::PipeFittingAndAccessoryPressureDropData* getNativeObject()
        {
            global::PipeFittingAndAccessoryPressureDropData* owned = m_pOwnedObject;
            return owned != null ? owned : m_wpRefObject.getValidPtr();
        }

        internal unsafe global::PipeFittingAndAccessoryPressureDropData* getNativeObjectAsPipeFittingAndAccessoryPressureDropData()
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
