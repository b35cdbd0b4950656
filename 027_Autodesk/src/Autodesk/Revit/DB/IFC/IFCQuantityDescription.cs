/*
 * Specializes IFCBaseDescription for a native IFCQuantityDescription pointer, which it casts to
 * IFCBaseDescription for the base constructors. It holds no state of its own. Its dispose override
 * calls its own release step and then, inside finally, the base Dispose with the same flag.
 */
namespace Autodesk.Revit.DB.IFC {
    public class IFCQuantityDescription : IFCBaseDescription {
        /// <summary>
        /// Passes the owned flag through to the base class unchanged.
        /// </summary>
        internal unsafe IFCQuantityDescription(global::IFCQuantityDescription* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::IFCBaseDescription*)@object, owned) {
        }
        internal unsafe IFCQuantityDescription(global::IFCQuantityDescription* @object) : base((global::IFCBaseDescription*)@object) {
        }
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// The body is empty; native cleanup comes entirely from base.Dispose.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        }
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseDisposing();
                } finally {
                    // Being in finally guarantees the base cleanup even when the derived release
                    // step throws.
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseFinalizing();
                } finally {
                    // The finalizer path mirrors the disposing path, passing false to the base
                    // class so that it only releases.
                    base.Dispose(false);
                }
            }
        }
    }
}
