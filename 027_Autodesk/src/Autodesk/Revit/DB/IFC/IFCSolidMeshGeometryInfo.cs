/*
 * Wraps a native IFCSolidMeshGeometryInfo that is reached through either the owned pointer or
 * m_wpRefObject. Both pointer accessors prefer the owned pointer. Explicit disposal releases
 * unmanaged resources and then disposes the reference object, while finalization only performs the
 * release.
 */
namespace Autodesk.Revit.DB.IFC {
    public partial class IFCSolidMeshGeometryInfo : System.IDisposable {
        private readonly lum m_wpRefObject;
        private unsafe global::IFCSolidMeshGeometryInfo* m_pOwnedObject;
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Uses m_pOwnedObject when it is non-null, otherwise m_wpRefObject.getValidPtr; derived
        /// classes in this assembly call it.
        /// </summary>
        private protected unsafe global::IFCSolidMeshGeometryInfo* getNativeObject() {
            global::IFCSolidMeshGeometryInfo* owned = m_pOwnedObject;
            global::IFCSolidMeshGeometryInfo* result;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }
        /// <summary>
        /// Gives the same result as getNativeObject, but with internal visibility.
        /// </summary>
        internal unsafe global::IFCSolidMeshGeometryInfo* getNativeObjectAsIFCSolidMeshGeometryInfo() {
            global::IFCSolidMeshGeometryInfo* owned = m_pOwnedObject;
            global::IFCSolidMeshGeometryInfo* result;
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
                    // Placed in finally, so the reference is disposed even when the release step
                    // throws.
                    m_wpRefObject.Dispose();
                }
            } else {
                // The finalizer path only releases and leaves m_wpRefObject alone, since managed
                // objects may already have been finalized during finalization.
                ReleaseFinalizing();
            }
        }
        public void Dispose() {
            Dispose(true);
            // Explicit disposal has already done the release, so the finalizer is not needed.
            System.GC.SuppressFinalize(this);
        }
    }
}
