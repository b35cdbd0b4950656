/*
 * Gives PipePressureDropData a managed handle over a native object that is either owned through
 * m_pOwnedObject or looked up through a PipePressureDropWeakRef. Disposal frees the owned object
 * with Module1.ffdq and delete, then disposes the weak reference. The finalizer instead forwards
 * the pointer to Module1.epzw through Module1.evrh, but only when Module1.evni() is non-null.
 */
using System;

namespace Autodesk.Revit.DB.Plumbing
{
    public partial class PipePressureDropData : IDisposable
    {
        private readonly PipePressureDropWeakRef m_wpRefObject;
        private unsafe global::PipePressureDropData* m_pOwnedObject;

        ~PipePressureDropData()
        {
            Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::PipePressureDropData* owned = m_pOwnedObject;
            if (owned == null)
                return;

            if (disposing)
            {
                Module1.ffdq(owned);
                Module1.delete((void*)owned);
            }
            else if (Module1.evni() != null)
            {
                RevitApplication* application = Module1.evni();
                Module1.epzw(Module1.evrh(application), m_pOwnedObject);
            }
            m_pOwnedObject = null;
        }

        private protected unsafe global::PipePressureDropData* getNativeObject()
        {
            global::PipePressureDropData* owned = m_pOwnedObject;
            return owned != null ? owned : m_wpRefObject.getValidPtr();
        }

        internal unsafe global::PipePressureDropData* getNativeObjectAsPipePressureDropData()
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
            // This runs after Dispose(true), so the finalizer stays registered if the release
            // throws; once it runs, the finalizer will not call Dispose(false) later.
            GC.SuppressFinalize(this);
        }
    }
}
