/*
 * Wraps a native IFCPropertyCalculator that is reached either through m_pOwnedObject or through
 * the m_wpRefObject reference. Pointer lookups try the owned pointer first. Explicit disposal runs
 * the release step and then disposes the reference, and the finalizer runs only the release step.
 */
namespace Autodesk.Revit.DB.IFC {
    public partial class IFCPropertyCalculator : System.IDisposable {
        private readonly lux m_wpRefObject;
        private unsafe global::IFCPropertyCalculator* m_pOwnedObject;
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Returns m_pOwnedObject if it is set, and otherwise falls back to
        /// m_wpRefObject.getValidPtr; derived classes in this assembly call it.
        /// </summary>
        private protected unsafe global::IFCPropertyCalculator* getNativeObject() {
            global::IFCPropertyCalculator* owned = m_pOwnedObject;
            global::IFCPropertyCalculator* result;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }
        /// <summary>
        /// Has the same logic as getNativeObject, but internal visibility.
        /// </summary>
        internal unsafe global::IFCPropertyCalculator* getNativeObjectAsIFCPropertyCalculator() {
            global::IFCPropertyCalculator* owned = m_pOwnedObject;
            global::IFCPropertyCalculator* result;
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
                    // m_wpRefObject is disposed even if ReleaseDisposing throws, because it sits
                    // in finally.
                    m_wpRefObject.Dispose();
                }
            } else {
                // Finalization avoids touching m_wpRefObject, since other managed objects may
                // already have been collected by then.
                ReleaseFinalizing();
            }
        }
        public void Dispose() {
            Dispose(true);
            // Once resources are released explicitly, the finalizer would only repeat that work,
            // so it is suppressed.
            System.GC.SuppressFinalize(this);
        }
    }
}
