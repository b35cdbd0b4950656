/*
 * Exposes a native RbsPipeConnections as an enumerable of ElementId-to-PipeSchedules pairs. The
 * native pointer is either owned or obtained through m_wpRefObject, with the owned pointer checked
 * first. Non-generic enumeration goes through GetBasicIEnumerator to the typed GetEnumerator.
 * Disposal releases unmanaged resources before disposing m_wpRefObject.
 */
namespace Autodesk.Revit.DB.Plumbing {
    public partial class PipeConnections : System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<ElementId, PipeSchedules>>, System.IDisposable {
        private readonly lvn m_wpRefObject;
        private unsafe RbsPipeConnections* m_pOwnedObject;
        private void ReleaseDisposing() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseFinalizing() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// A virtual step between the non-generic and typed enumerators. A derived class in this
        /// assembly can override it to change what non-generic callers receive.
        /// </summary>
        internal virtual System.Collections.IEnumerator GetBasicIEnumerator() {
            return GetEnumerator();
        }
        /// <summary>
        /// An explicit implementation, so it is only reached when the object is used as a
        /// non-generic IEnumerable.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return this.GetBasicIEnumerator();
        }
        /// <summary>
        /// Returns m_pOwnedObject when it is non-null, otherwise m_wpRefObject.getValidPtr.
        /// </summary>
        private protected unsafe RbsPipeConnections* getNativeObject() {
            RbsPipeConnections* owned = m_pOwnedObject;
            RbsPipeConnections* result;
            if (owned != null) {
                result = owned;
            } else {
                result = m_wpRefObject.getValidPtr();
            }
            return result;
        }
        /// <summary>
        /// Same lookup as getNativeObject, visible to the whole assembly.
        /// </summary>
        internal unsafe RbsPipeConnections* getNativeObjectAsRbsPipeConnections() {
            RbsPipeConnections* owned = m_pOwnedObject;
            RbsPipeConnections* result;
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
                    // The finally block disposes the reference even when ReleaseDisposing throws.
                    m_wpRefObject.Dispose();
                }
            } else {
                // Finalization leaves m_wpRefObject untouched, because it may already have been
                // finalized.
                ReleaseFinalizing();
            }
        }
        public void Dispose() {
            Dispose(true);
            // Skips finalization, since the release has already run.
            System.GC.SuppressFinalize(this);
        }
    }
}
