/*
 * Holds a native PerformanceAdviser as an owned pointer or through a PerformanceAdviserHandle.
 * getNativeObject uses the owned pointer when set and otherwise the handle's validated lookup.
 * Dispose and the finalizer route through Dispose(bool), which calls ReleaseUnmanagedResources.
 * Only when disposing explicitly does it also dispose the handle, in a finally so the handle goes
 * even if release throws.
 */
namespace Autodesk.Revit.DB
{
    public partial class PerformanceAdviser : System.IDisposable
    {
        readonly Autodesk.Revit.PerformanceAdviserHandle m_wpRefObject;
        unsafe global::PerformanceAdviser * m_pOwnedObject;
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        ~PerformanceAdviser()
        {
            Dispose(false);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            if (disposing) {
                try {
                    ReleaseUnmanagedResources(true);
                }
                finally {
                    m_wpRefObject.Dispose();
                }
            } else {
                ReleaseUnmanagedResources(false);
            }
        }

        private protected unsafe global::PerformanceAdviser * getNativeObject()
        {
            return (m_pOwnedObject != null) ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        }

        internal unsafe global::PerformanceAdviser* getNativeObjectAsPerformanceAdviser()
        {
            return getNativeObject();
        }
    }
}
