/*
 * Wraps a native PipeFittingAndAccessoryConnectorData held either as an owned pointer or behind a
 * weak handle. getNativeObject, and the internal accessor that forwards to it, use the owned
 * pointer while it is set and otherwise the handle's validated pointer. Explicit Dispose releases
 * the owned object and then disposes the handle. The finalizer releases only the owned object.
 */
namespace Autodesk.Revit.DB.Plumbing
{
    public partial class PipeFittingAndAccessoryConnectorData : System.IDisposable
    {
        readonly Autodesk.Revit.PipeFittingAndAccessoryConnectorDataHandle m_wpRefObject;
        unsafe global::PipeFittingAndAccessoryConnectorData * m_pOwnedObject;

        ~PipeFittingAndAccessoryConnectorData()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            if (disposing) {
                try {
                    ReleaseUnmanagedResources(true);
                }
                finally {
                    // Runs in finally so the handle is disposed even when release throws. The
                    // finalizer branch leaves it to the handle's own finalizer.
                    m_wpRefObject.Dispose();
                }
            } else {
                ReleaseUnmanagedResources(false);
            }
        }

        protected virtual unsafe void ReleaseUnmanagedResources( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            global::PipeFittingAndAccessoryConnectorData* ptr = m_pOwnedObject;
            if (ptr != null) {
                // With disposing true, the pointer goes to Module1.ffbz and then Module1.delete.
                // From the finalizer it goes to Module1.epzl with Module1.evrh(Module1.evni()),
                // but only if evni returns non-null.
                if (disposing) {
                    global::PipeFittingAndAccessoryConnectorData* recv = ptr;
                    Module1.ffbz(recv);
                    Module1.delete(recv);
                } else {
                    if (Module1.evni() != null) {
                        Module1.epzl(Module1.evrh(Module1.evni()), m_pOwnedObject);
                    }
                }
                // Cleared on both paths, so a second Dispose finds null and stops.
                m_pOwnedObject = null ;
            }
        }

        /// <summary>
        /// Gets the internal object.
        /// </summary>
        private protected unsafe global::PipeFittingAndAccessoryConnectorData * getNativeObject()
        {
            return (m_pOwnedObject != null) ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        }

        internal unsafe global::PipeFittingAndAccessoryConnectorData* getNativeObjectAsPipeFittingAndAccessoryConnectorData()
        {
            return getNativeObject();
        }
    }
}
