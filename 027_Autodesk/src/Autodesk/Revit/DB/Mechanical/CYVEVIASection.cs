/*
 * Managed CYVEVIA section that reaches its native RbsSection either through a pointer it owns or
 * through a CYVEVIASectionWeakRef. Disposal runs ReleaseUnmanagedResources first and then disposes
 * the weak reference in a finally, so the weak link is dropped even if the release step throws;
 * public Dispose then suppresses finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Mechanical
{
    public partial class CYVEVIASection : IDisposable
    {
        private readonly CYVEVIASectionWeakRef m_wpRefObject;
        private unsafe RbsSection* m_pOwnedObject;

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        private protected unsafe RbsSection* getNativeObject()
        {
            RbsSection* result;
            // An owned pointer wins; the weak reference is asked for a pointer only when
            // m_pOwnedObject is null.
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

        internal unsafe RbsSection* getNativeObjectAsRbsSection()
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
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // The finalizer path leaves m_wpRefObject untouched, since that managed object may
                // already have been finalized.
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
