/*
 * Wraps one native ExportFontInfo object so managed code can release it through IDisposable.
 * Dispose() goes through Dispose(bool) into ReleaseUnmanagedResources. That method either destroys
 * the native object or, when disposing is false, only reports it to the running application's
 * undisposed-object handler. After either path the stored pointer is null, so both accessors
 * return null and later Dispose calls do nothing.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class ExportFontInfo : IDisposable
    {
        /// <summary>
        /// Native object held by this wrapper; null once ReleaseUnmanagedResources has run.
        /// </summary>
        private unsafe global::ExportFontInfo* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ExportFontInfo* ownedObject = this.m_pOwnedObject;
            // A null pointer means the object was already released, which makes repeated Dispose
            // calls harmless.
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // The object is destructed first and deleted second, both through the same
                    // saved pointer.
                    global::ExportFontInfo* current = ownedObject;
                    NativeMethods.DestructExportFontInfo(current);
                    NativeMethods.DeleteExportFontInfo((void*) current);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // On this path nothing is freed. The pointer is only passed to the
                    // application's undisposed-object handler, and only if an application is
                    // present.
                    RevitApplication* nativeptr = NativeMethods.GetRevitApplication();
                    ownedObject = this.m_pOwnedObject;
                    NativeMethods.ReportUndisposedExportFontInfo(NativeMethods.GetUndisposedObjectHandler(nativeptr), ownedObject);
                }
                // Cleared on both branches, so after a false-path release the wrapper stops
                // referring to a native object it never freed.
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::ExportFontInfo* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::ExportFontInfo* getNativeObjectAsExportFontInfo()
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
            // Dispose(true) has already released the native object, so the runtime is told not to
            // finalize this instance.
            GC.SuppressFinalize(this);
        }
    }
}
