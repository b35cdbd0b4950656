/*
 * Exposes a native RbsPipeSizes as an enumerable of CYVEVIASize values. The native object is held
 * either as an owned pointer or through m_wpRefObject, and the owned pointer is preferred.
 * Non-generic enumeration passes through GetBasicIEnumerator to the typed GetEnumerator. Disposal
 * releases unmanaged resources before disposing the reference.
 */
namespace Autodesk.Revit.DB.Plumbing {
    public partial class PipeSizes : System.Collections.Generic.IEnumerable<CYVEVIASize>, System.IDisposable {
        private readonly lvl m_wpRefObject;
        private unsafe RbsPipeSizes* m_pOwnedObject;
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// A virtual step that derived classes in this assembly can override to change the
        /// non-generic enumerator.
        /// </summary>
        internal virtual System.Collections.IEnumerator GetBasicIEnumerator() {
            return GetEnumerator();
        }
        /// <summary>
        /// An explicit implementation, used only when the object is treated as a non-generic
        /// IEnumerable.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return this.GetBasicIEnumerator();
        }
        /// <summary>
        /// Returns m_pOwnedObject, or m_wpRefObject.getValidPtr when the owned pointer is null.
        /// </summary>
        private protected unsafe RbsPipeSizes* getNativeObject() {
            RbsPipeSizes* owned = m_pOwnedObject;
            RbsPipeSizes* result;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }
        /// <summary>
        /// Identical lookup to getNativeObject, available to the whole assembly.
        /// </summary>
        internal unsafe RbsPipeSizes* getNativeObjectAsRbsPipeSizes() {
            RbsPipeSizes* owned = m_pOwnedObject;
            RbsPipeSizes* result;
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
                    // Because this is in finally, the reference is disposed even when
                    // ReleaseDisposing throws.
                    m_wpRefObject.Dispose();
                }
            } else {
                // Finalization skips m_wpRefObject, since other managed objects may already have
                // been finalized.
                ReleaseFinalizing();
            }
        }
        public void Dispose() {
            Dispose(true);
            // The finalizer is not needed after an explicit release.
            System.GC.SuppressFinalize(this);
        }
    }
}
