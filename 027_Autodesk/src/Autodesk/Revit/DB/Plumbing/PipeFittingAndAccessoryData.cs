/*
 * Wraps a native PipeFittingAndAccessoryData through two fields: an owned pointer, which
 * ReleaseUnmanagedResources frees once and clears, and a weak handle, which explicit Dispose
 * disposes afterwards in a finally. getNativeObject returns the owned pointer if set, else the
 * handle's validated pointer. The finalizer frees only the owned pointer and leaves the handle to
 * its own finalizer.
 */
namespace Autodesk.Revit.DB.Plumbing
{
    public partial class PipeFittingAndAccessoryData : System.IDisposable
    {
        readonly Autodesk.Revit.PipeFittingAndAccessoryDataHandle m_wpRefObject;
        unsafe global::PipeFittingAndAccessoryData * m_pOwnedObject;

        ~PipeFittingAndAccessoryData()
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
                    m_wpRefObject.Dispose();
                }
            } else {
                ReleaseUnmanagedResources(false);
            }
        }

        protected virtual unsafe void ReleaseUnmanagedResources( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            global::PipeFittingAndAccessoryData* ptr = m_pOwnedObject;
            if (ptr != null) {
                // Explicit disposal calls Module1.ffca then Module1.delete. The finalizer path
                // instead passes the pointer with Module1.evrh(Module1.evni()) to Module1.epzm,
                // and does nothing when evni returns null.
                if (disposing) {
                    global::PipeFittingAndAccessoryData* recv = ptr;
                    Module1.ffca(recv);
                    Module1.delete(recv);
                } else {
                    if (Module1.evni() != null) {
                        Module1.epzm(Module1.evrh(Module1.evni()), m_pOwnedObject);
                    }
                }
                m_pOwnedObject = null ;
            }
        }

        /// <summary>
        /// Gets the internal object.
        /// </summary>
        private protected unsafe global::PipeFittingAndAccessoryData * getNativeObject()
        {
            // Once the owned pointer is cleared, lookups fall through to the handle and its
            // checks.
            return (m_pOwnedObject != null) ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        }

        internal unsafe global::PipeFittingAndAccessoryData* getNativeObjectAsPipeFittingAndAccessoryData()
        {
            return getNativeObject();
        }
    }
}
