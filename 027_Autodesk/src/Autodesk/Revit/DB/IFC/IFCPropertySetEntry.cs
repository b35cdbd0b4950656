/*
 * Specializes IFCBaseEntry for a native IFCPSetEntry pointer, which it casts to IFCBaseEntry for
 * the base constructors. It keeps no state of its own. Disposal runs this class's release step
 * first and then delegates to the base, on both the explicit and the finalizer path.
 */
namespace Autodesk.Revit.DB.IFC {
    public class IFCPropertySetEntry : IFCBaseEntry {
        /// <summary>
        /// The owned flag goes straight to the base constructor.
        /// </summary>
        internal unsafe IFCPropertySetEntry(IFCPSetEntry* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::IFCBaseEntry*)@object, owned) {
        }
        internal unsafe IFCPropertySetEntry(IFCPSetEntry* @object) : base((global::IFCBaseEntry*)@object) {
        }
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// The body is empty, so base.Dispose does all the native releasing.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        }
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseDisposing();
                } finally {
                    // Using finally makes the base class clean up even if the derived step fails.
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseFinalizing();
                } finally {
                    // During finalization the base class is also called with false, so it also
                    // skips disposing its reference.
                    base.Dispose(false);
                }
            }
        }
    }
}
