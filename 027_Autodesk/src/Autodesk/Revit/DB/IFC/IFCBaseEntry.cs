/*
 * Gives managed code access to a native IFCBaseEntry, held either as the owned pointer
 * m_pOwnedObject or through the m_wpRefObject reference. The pointer accessors check the owned
 * pointer first and fall back to the reference. Dispose(true) releases unmanaged resources and
 * then disposes the reference, and the finalizer only does the release.
 */
namespace Autodesk.Revit.DB.IFC {
    public partial class IFCBaseEntry : System.IDisposable {
        private readonly luy m_wpRefObject;
        private unsafe global::IFCBaseEntry* m_pOwnedObject;
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// If m_pOwnedObject is set it is returned, otherwise m_wpRefObject.getValidPtr supplies
        /// the pointer; derived classes in this assembly use it.
        /// </summary>
        private protected unsafe global::IFCBaseEntry* getNativeObject() {
            global::IFCBaseEntry* owned = m_pOwnedObject;
            global::IFCBaseEntry* result;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }
        /// <summary>
        /// Internal twin of getNativeObject with identical logic.
        /// </summary>
        internal unsafe global::IFCBaseEntry* getNativeObjectAsIFCBaseEntry() {
            global::IFCBaseEntry* owned = m_pOwnedObject;
            global::IFCBaseEntry* result;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseDisposing();
                } finally {
                    // The finally block still disposes m_wpRefObject when ReleaseDisposing throws.
                    m_wpRefObject.Dispose();
                }
            } else {
                // Finalization skips m_wpRefObject, because other managed objects may already have
                // been finalized by then.
                ReleaseFinalizing();
            }
        }
        public void Dispose() {
            Dispose(true);
            // An explicit Dispose has already released everything, so the finalizer is suppressed.
            System.GC.SuppressFinalize(this);
        }
    }
}
