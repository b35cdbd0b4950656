/*
 * Wraps a native IFCRedirectDescCalculator, held either as the owned pointer m_pOwnedObject or
 * through the m_wpRefObject reference. The getNativeObject accessors return the owned pointer when
 * there is one and otherwise fall back to the reference. Dispose(true) releases and then disposes
 * the reference, while finalization only releases.
 */
namespace Autodesk.Revit.DB.IFC {
    public partial class IFCRedirectDescriptionCalculator : System.IDisposable {
        private readonly luz m_wpRefObject;
        private unsafe IFCRedirectDescCalculator* m_pOwnedObject;
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Returns m_pOwnedObject, or the result of m_wpRefObject.getValidPtr when it is null, for
        /// derived classes in this assembly.
        /// </summary>
        private protected unsafe IFCRedirectDescCalculator* getNativeObject() {
            IFCRedirectDescCalculator* owned = m_pOwnedObject;
            IFCRedirectDescCalculator* result;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }
        /// <summary>
        /// Same lookup as getNativeObject, available across the assembly.
        /// </summary>
        internal unsafe IFCRedirectDescCalculator* getNativeObjectAsIFCRedirectDescCalculator() {
            IFCRedirectDescCalculator* owned = m_pOwnedObject;
            IFCRedirectDescCalculator* result;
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
                    // The finally block disposes m_wpRefObject even when ReleaseDisposing throws.
                    m_wpRefObject.Dispose();
                }
            } else {
                // m_wpRefObject is not used on the finalizer path, because other managed objects
                // may already have been finalized.
                ReleaseFinalizing();
            }
        }
        public void Dispose() {
            Dispose(true);
            // The finalizer is suppressed because explicit disposal has already released
            // everything.
            System.GC.SuppressFinalize(this);
        }
    }
}
