/*
 * Managed handle for one native ExportFontKey object, with the same release scheme as the other
 * export wrappers. Dispose() calls Dispose(true), which destructs and deletes the native key. The
 * false path does not free the key and only reports it to the application's undisposed-object
 * handler. In both cases m_pOwnedObject is then set to null, so both getters return null
 * afterwards.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class ExportFontKey : IDisposable
    {
        /// <summary>
        /// Pointer to the native key owned by this instance; it becomes null after release.
        /// </summary>
        private unsafe global::ExportFontKey* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ExportFontKey* ownedObject = this.m_pOwnedObject;
            // Nothing to do when the key is already gone; this is what makes a second Dispose a
            // no-op.
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // Destruct, then delete, on the same pointer; the order is kept as written.
                    global::ExportFontKey* current = ownedObject;
                    NativeMethods.DestructExportFontKey(current);
                    NativeMethods.DeleteExportFontKey((void*) current);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // With disposing false the key stays alive natively; it is only reported, and
                    // only while GetRevitApplication returns a non-null application.
                    RevitApplication* nativeptr = NativeMethods.GetRevitApplication();
                    ownedObject = this.m_pOwnedObject;
                    NativeMethods.ReportUndisposedExportFontKey(NativeMethods.GetUndisposedObjectHandler(nativeptr), ownedObject);
                }
                // Reset regardless of branch, so getNativeObject returns null even when the native
                // key was only reported.
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::ExportFontKey* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::ExportFontKey* getNativeObjectAsExportFontKey()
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
            // No finalization is needed once Dispose(true) has run.
            GC.SuppressFinalize(this);
        }
    }
}
