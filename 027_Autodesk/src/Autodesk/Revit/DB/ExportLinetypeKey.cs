/*
 * Managed wrapper around a single native ExportLinetypeKey. Disposal runs Dispose(bool) and then
 * ReleaseUnmanagedResources. The true path destructs and deletes the key. The false path only
 * reports the key as undisposed to the application's handler, and only when an application is
 * present. The stored pointer is null after either, so getters yield null and further disposal
 * does nothing.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class ExportLinetypeKey : IDisposable
    {
        /// <summary>
        /// Pointer to the owned native key; null once released.
        /// </summary>
        private unsafe global::ExportLinetypeKey* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ExportLinetypeKey* ownedObject = this.m_pOwnedObject;
            // A null pointer short-circuits the release, so disposing twice is harmless.
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // Destruct comes before Delete, both on the same pointer.
                    global::ExportLinetypeKey* current = ownedObject;
                    NativeMethods.DestructExportLinetypeKey(current);
                    NativeMethods.DeleteExportLinetypeKey((void*) current);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // The key is left allocated and only reported, provided GetRevitApplication
                    // returns a non-null application.
                    RevitApplication* nativeptr = NativeMethods.GetRevitApplication();
                    ownedObject = this.m_pOwnedObject;
                    NativeMethods.ReportUndisposedExportLinetypeKey(NativeMethods.GetUndisposedObjectHandler(nativeptr), ownedObject);
                }
                // Cleared on both paths, including the report-only one.
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::ExportLinetypeKey* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::ExportLinetypeKey* getNativeObjectAsExportLinetypeKey()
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
            // Full release already happened in Dispose(true), so the finalizer is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
