/*
 * Holds one native ExportLineweightInfo and releases it through IDisposable. Dispose() runs
 * Dispose(true), which destructs the native object and then deletes it. With false, the native
 * object is kept and only reported to the undisposed-object handler, provided an application is
 * running. The pointer is set to null after either branch, so later getter calls return null and
 * repeated Dispose calls have no effect.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class ExportLineweightInfo : IDisposable
    {
        /// <summary>
        /// Native lineweight info owned by this wrapper; null after release.
        /// </summary>
        private unsafe global::ExportLineweightInfo* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ExportLineweightInfo* ownedObject = this.m_pOwnedObject;
            // Returning early on a null pointer is what makes double disposal harmless.
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // Two native calls in fixed order on one pointer: destruct, then delete.
                    global::ExportLineweightInfo* current = ownedObject;
                    NativeMethods.DestructExportLineweightInfo(current);
                    NativeMethods.DeleteExportLineweightInfo((void*) current);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // The object is not freed on this branch; it is reported only when an
                    // application is present.
                    RevitApplication* nativeptr = NativeMethods.GetRevitApplication();
                    ownedObject = this.m_pOwnedObject;
                    NativeMethods.ReportUndisposedExportLineweightInfo(NativeMethods.GetUndisposedObjectHandler(nativeptr), ownedObject);
                }
                // Reset on both branches, even though the report-only branch leaves the native
                // object allocated.
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::ExportLineweightInfo* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::ExportLineweightInfo* getNativeObjectAsExportLineweightInfo()
        {
            return this.m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After Dispose(true) there is nothing left for a finalizer to do, so finalization is
            // suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
