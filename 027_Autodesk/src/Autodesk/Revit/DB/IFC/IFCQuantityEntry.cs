/*
 * Specializes IFCBaseEntry for a native IFCQuantityEntry pointer, which it casts to IFCBaseEntry
 * for the base constructors. It adds no state of its own. The dispose override runs the derived
 * release step and then always calls the base Dispose with the same disposing flag.
 */
namespace Autodesk.Revit.DB.IFC {
    public class IFCQuantityEntry : IFCBaseEntry {
        /// <summary>
        /// The owned flag is forwarded to the base constructor unchanged.
        /// </summary>
        internal unsafe IFCQuantityEntry(global::IFCQuantityEntry* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::IFCBaseEntry*)@object, owned) {
        }
        internal unsafe IFCQuantityEntry(global::IFCQuantityEntry* @object) : base((global::IFCBaseEntry*)@object) {
        }
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Nothing is released here, because the body is empty and base.Dispose does the work.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        }
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseDisposing();
                } finally {
                    // This runs in finally, so the base class is disposed even when the derived
                    // step throws.
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseFinalizing();
                } finally {
                    // On the finalizer path the base also receives false, so it only releases and
                    // leaves its reference untouched.
                    base.Dispose(false);
                }
            }
        }
    }
}
