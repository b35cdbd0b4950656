/*
 * Managed enumerator over a native ExportLinetypeTable iteration, producing key/info pairs.
 * ExportLinetypeTable sets the back-reference through SetReferenceToLinetypeTable right after
 * creating the iterator. That reference keeps the table reachable while iteration continues.
 * Dispose(true) frees the native iterator with a single Delete. Dispose(false) only reports it as
 * undisposed when an application exists. Both paths clear the pointer.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class ExportLinetypeTableIterator : IEnumerator<KeyValuePair<ExportLinetypeKey, ExportLinetypeInfo>>
    {
        /// <summary>
        /// Strong reference to the table being walked, assigned by the table itself; it prevents
        /// collection of the table during iteration.
        /// </summary>
        private ExportLinetypeTable m_referenceToLinetypeTable;

        /// <summary>
        /// Native iterator owned by this object; null after release.
        /// </summary>
        private unsafe global::ExportLinetypeTableIterator* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ExportLinetypeTableIterator* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // The iterator is freed by one Delete call, without the destruct step the key
                    // and info wrappers use.
                    NativeMethods.Delete((void*) ownedObject);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // Nothing is freed here; the iterator is only reported, and only if
                    // GetRevitApplication is non-null.
                    NativeMethods.ReportUndisposedExportLinetypeTableIterator(NativeMethods.GetUndisposedObjectHandler(NativeMethods.GetRevitApplication()), this.m_pOwnedObject);
                }
                // Cleared on both paths, so a second Dispose is a no-op.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// The non-generic Current returns the typed pair as object.
        /// </summary>
        object IEnumerator.Current =>
            this.Current;

        /// <summary>
        /// Called by ExportLinetypeTable before the iterator is returned; it overwrites any earlier
        /// reference.
        /// </summary>
        internal void SetReferenceToLinetypeTable(ExportLinetypeTable refToLinetypeTable)
        {
            this.m_referenceToLinetypeTable = refToLinetypeTable;
        }

        private protected unsafe global::ExportLinetypeTableIterator* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::ExportLinetypeTableIterator* getNativeObjectAsExportLinetypeTableIterator()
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
            GC.SuppressFinalize(this);
        }
    }
}
