/*
 * Holds a native PipeFittingAndAccessoryPressureDropItem, either owned directly or reached through
 * a PipeFittingItemWeakRef, and frees it with the dispose pattern. Explicit disposal runs
 * Module1.ffch and then delete on the owned pointer, and disposes the weak reference in a finally
 * block. Finalization passes the pointer to Module1.epzp instead, and only when Module1.evni()
 * yields a RevitApplication pointer; otherwise the field is simply cleared.
 */
using System;

namespace Autodesk.Revit.DB.Plumbing
{
    public partial class PipeFittingAndAccessoryPressureDropItem : IDisposable
    {
        private readonly PipeFittingItemWeakRef m_wpRefObject;
        private unsafe global::PipeFittingAndAccessoryPressureDropItem* m_pOwnedObject;

        ~PipeFittingAndAccessoryPressureDropItem()
        {
            Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::PipeFittingAndAccessoryPressureDropItem* owned = m_pOwnedObject;
            if (owned == null)
                return;

            if (disposing)
            {
                Module1.ffch(owned);
                Module1.delete((void*)owned);
            }
            else if (Module1.evni() != null)
            {
                RevitApplication* application = Module1.evni();
                Module1.epzp(Module1.evrh(application), m_pOwnedObject);
            }
            m_pOwnedObject = null;
        }

        private protected unsafe global::PipeFittingAndAccessoryPressureDropItem* getNativeObject()
        {
            global::PipeFittingAndAccessoryPressureDropItem* owned = m_pOwnedObject;
            // When there is no owned pointer, for example after Dispose has nulled it, the call
            // goes to m_wpRefObject.getValidPtr, whose own weak pointer has also been nulled by
            // then.
            return owned != null ? owned : m_wpRefObject.getValidPtr();
        }

        internal unsafe global::PipeFittingAndAccessoryPressureDropItem* getNativeObjectAsPipeFittingAndAccessoryPressureDropItem()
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
