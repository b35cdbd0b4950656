/*
 * Gives managed code access to a native IFCBaseDescription, which it reaches either through the
 * owned pointer m_pOwnedObject or through the m_wpRefObject reference. Both getNativeObject
 * accessors use the owned pointer first. Disposing runs ReleaseUnmanagedResources and then
 * disposes m_wpRefObject, while finalization only releases.
 */
namespace Autodesk.Revit.DB.IFC {
    public partial class IFCBaseDescription : System.IDisposable {
        private readonly lva m_wpRefObject;
        private unsafe global::IFCBaseDescription* m_pOwnedObject;
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Returns m_pOwnedObject when it is non-null, otherwise the pointer from
        /// m_wpRefObject.getValidPtr; derived classes in this assembly call it.
        /// </summary>
        private protected unsafe global::IFCBaseDescription* getNativeObject() {
            global::IFCBaseDescription* owned = m_pOwnedObject;
            global::IFCBaseDescription* result;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }
        /// <summary>
        /// Does the same lookup as getNativeObject, but any type in the assembly can call it.
        /// </summary>
        internal unsafe global::IFCBaseDescription* getNativeObjectAsIFCBaseDescription() {
            global::IFCBaseDescription* owned = m_pOwnedObject;
            global::IFCBaseDescription* result;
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
                    // Placing this in finally makes m_wpRefObject get disposed even when
                    // ReleaseDisposing throws.
                    m_wpRefObject.Dispose();
                }
            } else {
                // The finalizer path leaves m_wpRefObject alone, following the standard dispose
                // pattern of not using other managed objects during finalization.
                ReleaseFinalizing();
            }
        }
        public void Dispose() {
            Dispose(true);
            // After an explicit Dispose this keeps the finalizer from running the release a second
            // time.
            System.GC.SuppressFinalize(this);
        }
    }
}
