/*
 * Wraps a native IFCGeometryUtils object that is reached either through the owned pointer or
 * through m_wpRefObject. Callers get the pointer from the getNativeObject accessors, and the owned
 * pointer wins when both are available. Explicit disposal releases unmanaged resources and then
 * disposes the reference, while finalization does only the release.
 */
namespace Autodesk.Revit.DB.IFC {
    public partial class IFCGeometryUtils : System.IDisposable {
        private readonly lue m_wpRefObject;
        private unsafe global::IFCGeometryUtils* m_pOwnedObject;
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Prefers m_pOwnedObject. When that field is null, it returns the result of
        /// m_wpRefObject.getValidPtr, for derived classes in this assembly.
        /// </summary>
        private protected unsafe global::IFCGeometryUtils* getNativeObject() {
            global::IFCGeometryUtils* owned = m_pOwnedObject;
            global::IFCGeometryUtils* result;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }
        /// <summary>
        /// Identical lookup to getNativeObject, exposed to the whole assembly.
        /// </summary>
        internal unsafe global::IFCGeometryUtils* getNativeObjectAsIFCGeometryUtils() {
            global::IFCGeometryUtils* owned = m_pOwnedObject;
            global::IFCGeometryUtils* result;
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
                    // Because this sits in finally, m_wpRefObject is disposed even when the
                    // release step throws.
                    m_wpRefObject.Dispose();
                }
            } else {
                // The finalizer path does not touch m_wpRefObject, in line with the usual rule
                // against using other managed objects during finalization.
                ReleaseFinalizing();
            }
        }
        public void Dispose() {
            Dispose(true);
            // Suppressing finalization here means the native release does not run twice.
            System.GC.SuppressFinalize(this);
        }
    }
}
