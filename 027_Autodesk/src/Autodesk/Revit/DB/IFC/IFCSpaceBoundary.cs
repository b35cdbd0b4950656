/*
 * Wraps a native IFCSpaceBoundary that is reached through either m_pOwnedObject or the
 * m_wpRefObject reference. Pointer lookups take the owned pointer first. Dispose(true) releases
 * unmanaged resources and then disposes the reference, while the finalizer only releases.
 */
namespace Autodesk.Revit.DB.IFC {
    public partial class IFCSpaceBoundary : System.IDisposable {
        private readonly luh m_wpRefObject;
        private unsafe global::IFCSpaceBoundary* m_pOwnedObject;
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Returns the owned pointer if there is one, otherwise m_wpRefObject.getValidPtr, for
        /// derived classes in this assembly.
        /// </summary>
        private protected unsafe global::IFCSpaceBoundary* getNativeObject() {
            global::IFCSpaceBoundary* owned = m_pOwnedObject;
            global::IFCSpaceBoundary* result;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }
        /// <summary>
        /// Same lookup as getNativeObject, for any type in the assembly.
        /// </summary>
        internal unsafe global::IFCSpaceBoundary* getNativeObjectAsIFCSpaceBoundary() {
            global::IFCSpaceBoundary* owned = m_pOwnedObject;
            global::IFCSpaceBoundary* result;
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
                    // The finally block makes sure the reference is disposed even if
                    // ReleaseDisposing throws.
                    m_wpRefObject.Dispose();
                }
            } else {
                // Finalization does not use m_wpRefObject, following the dispose pattern's rule
                // against touching other managed objects from a finalizer.
                ReleaseFinalizing();
            }
        }
        public void Dispose() {
            Dispose(true);
            // Stops the finalizer from running the release again after this call.
            System.GC.SuppressFinalize(this);
        }
    }
}
