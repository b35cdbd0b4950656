/*
 * Managed owner of one native ExportLineweightKey. Disposal flows from Dispose() into
 * Dispose(true) and then ReleaseUnmanagedResources, which destructs and deletes the key. When
 * disposing is false, the key is not freed and is only reported to the application's
 * undisposed-object handler, if an application exists. Both paths null the pointer, so the getters
 * return null afterwards and further disposal does nothing.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class ExportLineweightKey : IDisposable
    {
        /// <summary>
        /// Pointer to the native lineweight key; null once released.
        /// </summary>
        private unsafe global::ExportLineweightKey* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ExportLineweightKey* ownedObject = this.m_pOwnedObject;
            // If the key was already released, the method does nothing, which keeps repeated
            // Dispose calls harmless.
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // Destruct first, then delete, through the same saved pointer.
                    global::ExportLineweightKey* current = ownedObject;
                    NativeMethods.DestructExportLineweightKey(current);
                    NativeMethods.DeleteExportLineweightKey((void*) current);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // Here the key is only reported, not freed, and only while GetRevitApplication
                    // returns an application.
                    RevitApplication* nativeptr = NativeMethods.GetRevitApplication();
                    ownedObject = this.m_pOwnedObject;
                    NativeMethods.ReportUndisposedExportLineweightKey(NativeMethods.GetUndisposedObjectHandler(nativeptr), ownedObject);
                }
                // Cleared regardless of which branch ran.
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::ExportLineweightKey* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::ExportLineweightKey* getNativeObjectAsExportLineweightKey()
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
            // Suppresses finalization because the native key has already been released.
            GC.SuppressFinalize(this);
        }
    }
}
