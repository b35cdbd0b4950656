/*
 * Specializes IFCBaseDescription for a native IFCPSetDescription pointer, which it passes to the
 * base as an IFCBaseDescription. It has no state of its own. Its dispose override runs its own
 * release step first and then always hands off to the base class.
 */
namespace Autodesk.Revit.DB.IFC {
    public class IFCPropertySetDescription : IFCBaseDescription {
        /// <summary>
        /// The owned flag is passed through to the base constructor unchanged.
        /// </summary>
        internal unsafe IFCPropertySetDescription(IFCPSetDescription* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::IFCBaseDescription*)@object, owned) {
        }
        internal unsafe IFCPropertySetDescription(IFCPSetDescription* @object) : base((global::IFCBaseDescription*)@object) {
        }
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// This class's own release step has an empty body, so all native cleanup happens in
        /// base.Dispose.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        }
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseDisposing();
                } finally {
                    // The finally block makes the base cleanup run even if this class's release
                    // step throws.
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseFinalizing();
                } finally {
                    // The finalizer path follows the same order as the disposing path: derived
                    // release first, then the base class with disposing set to false.
                    base.Dispose(false);
                }
            }
        }
    }
}
