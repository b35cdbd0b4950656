/*
 * Managed routing criterion that reaches its native object either through a pointer it owns or
 * through a RoutingCriterionWeakRef. getNativeObject returns the owned pointer when set and
 * otherwise asks the weak reference for one. Dispose(true) runs the release step through
 * ReleaseOnDispose and then disposes the weak reference in a finally; the finalizer path only
 * calls ReleaseOnFinalize.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class RoutingCriterionBase : IDisposable
    {
        private readonly RoutingCriterionWeakRef m_wpRefObject;
        private unsafe global::RoutingCriterionBase* m_pOwnedObject;

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        private protected unsafe global::RoutingCriterionBase* getNativeObject()
        {
            global::RoutingCriterionBase* result;
            // Owned pointer first; the weak reference is consulted only when m_pOwnedObject is
            // null.
            if (m_pOwnedObject != null)
            {
                result = m_pOwnedObject;
            }
            else
            {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }

        internal unsafe global::RoutingCriterionBase* getNativeObjectAsRoutingCriterionBase()
        {
            return getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // m_wpRefObject is left alone here because that managed object may already have
                // been finalized.
                ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
