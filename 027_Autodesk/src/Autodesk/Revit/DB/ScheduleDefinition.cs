/*
 * Wraps a native ScheduleSchema that is either owned by this object or reached through a weak
 * reference. getNativeObject returns the owned pointer when there is one and otherwise asks the
 * weak reference for a valid pointer. Disposal frees the owned object, and on the explicit path it
 * also disposes the weak reference.
 */
namespace Autodesk.Revit.DB {
    public partial class ScheduleDefinition : System.IDisposable {
        private readonly ScheduleSchemaWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this wrapper owns the native object; the release code sets it back
        /// to null.
        /// </summary>
        private unsafe ScheduleSchema* m_pOwnedObject;
        private void ReleaseOnDispose() {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize() {
            ReleaseUnmanagedResources(false);
        }
        protected virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            ScheduleSchema* e = m_pOwnedObject;
            if (e != null) {
                if (disposing) {
                    ScheduleSchema* h = e;
                    NativeMethods.DeleteByPtr(h);
                    NativeMethods.EmptyCppAllocation((void*)h);
                } else if (NativeMethods.GetAppPointerIf() != null) {
                    RevitApplication* i = NativeMethods.GetAppPointerIf();
                    e = m_pOwnedObject;
                    NativeMethods.ReleaseSharedPtr(NativeMethods.GetImplementationPointer(i), e);
                }
                // Clearing the pointer makes a second release call do nothing.
                m_pOwnedObject = null;
            }
        }
        private protected unsafe ScheduleSchema* getNativeObject() {
            ScheduleSchema* e = m_pOwnedObject;
            ScheduleSchema* h;
            if (e != null) {
                h = e;
            } else {
                h = m_wpRefObject.getValidPtr();
            }
            return h;
        }
        internal unsafe ScheduleSchema* getNativeObjectAsScheduleSchema() {
            return getNativeObject();
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ReleaseOnDispose();
                } finally {
                    m_wpRefObject.Dispose();
                }
            } else {
                ReleaseOnFinalize();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
        }
    }
}
