/*
 * Managed owner of one native ExportLayerInfo object, released through the usual Dispose(bool) to
 * ReleaseUnmanagedResources path. A true release destructs and then deletes the native object. A
 * false release leaves it in place and only reports it to the undisposed-object handler when an
 * application is running. The pointer is nulled afterwards in either case, so both accessors then
 * yield null.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class ExportLayerInfo : IDisposable
    {
        /// <summary>
        /// Native layer info held by this wrapper, or null after release.
        /// </summary>
        private unsafe global::ExportLayerInfo* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ExportLayerInfo* ownedObject = this.m_pOwnedObject;
            // Skips all work when already released, so Dispose can be called more than once.
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // Destruct runs before Delete on the same pointer.
                    global::ExportLayerInfo* current = ownedObject;
                    NativeMethods.DestructExportLayerInfo(current);
                    NativeMethods.DeleteExportLayerInfo((void*) current);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // No native memory is freed on this path; the object is only reported,
                    // provided an application exists.
                    RevitApplication* nativeptr = NativeMethods.GetRevitApplication();
                    ownedObject = this.m_pOwnedObject;
                    NativeMethods.ReportUndisposedExportLayerInfo(NativeMethods.GetUndisposedObjectHandler(nativeptr), ownedObject);
                }
                // Nulling here also covers the report-only path, so the wrapper forgets an object
                // it did not free.
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::ExportLayerInfo* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::ExportLayerInfo* getNativeObjectAsExportLayerInfo()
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
            // The native side is already released, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
