/*
 * Exposes a native RbsPipeSchedules as an enumerable of ElementId-to-PipeSizes pairs. It holds the
 * native object either as an owned pointer or through m_wpRefObject, and lookups take the owned
 * pointer first. Non-generic enumeration routes through the virtual GetBasicIEnumerator to the
 * typed GetEnumerator. Explicit disposal releases and then disposes the reference.
 */
namespace Autodesk.Revit.DB.Plumbing {
    public partial class PipeSchedules : System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ElementId, PipeSizes>>, System.IDisposable {
        private readonly lvm m_wpRefObject;
        private unsafe RbsPipeSchedules* m_pOwnedObject;
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// A virtual link between the non-generic and typed enumerators, which derived classes in
        /// this assembly can override.
        /// </summary>
        internal virtual System.Collections.IEnumerator GetBasicIEnumerator() {
            return GetEnumerator();
        }
        /// <summary>
        /// An explicit interface implementation, so it is reached only through an IEnumerable-typed
        /// reference.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return this.GetBasicIEnumerator();
        }
        /// <summary>
        /// Picks m_pOwnedObject when it is set, otherwise m_wpRefObject.getValidPtr.
        /// </summary>
        private protected unsafe RbsPipeSchedules* getNativeObject() {
            RbsPipeSchedules* owned = m_pOwnedObject;
            RbsPipeSchedules* result;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }
        /// <summary>
        /// Same logic as getNativeObject, with internal visibility.
        /// </summary>
        internal unsafe RbsPipeSchedules* getNativeObjectAsRbsPipeSchedules() {
            RbsPipeSchedules* owned = m_pOwnedObject;
            RbsPipeSchedules* result;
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
                    // Runs in finally, so the reference is disposed even if the release throws.
                    m_wpRefObject.Dispose();
                }
            } else {
                // The finalizer path does not dispose m_wpRefObject, because other managed objects
                // may already have been finalized.
                ReleaseFinalizing();
            }
        }
        public void Dispose() {
            Dispose(true);
            // Explicit disposal has already released everything, so the finalizer is suppressed.
            System.GC.SuppressFinalize(this);
        }
    }
}
