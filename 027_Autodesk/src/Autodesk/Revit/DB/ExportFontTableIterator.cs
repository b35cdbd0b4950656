/*
 * Managed enumerator over a native ExportFontTable iteration, yielding key/info pairs. The owning
 * ExportFontTable passes itself in through SetReferenceToFontTable right after creating the
 * iterator. That back-reference keeps the table reachable for as long as the iterator is.
 * Disposing with true deletes the native iterator in a single call. Disposing with false only
 * reports it as undisposed. In either case the pointer is then cleared.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class ExportFontTableIterator : IEnumerator<KeyValuePair<ExportFontKey, ExportFontInfo>>
    {
        /// <summary>
        /// Strong reference to the table being iterated, set by ExportFontTable; it keeps the table
        /// from being collected mid-iteration.
        /// </summary>
        private ExportFontTable m_referenceToFontTable;

        /// <summary>
        /// Native iterator owned by this object; null after release.
        /// </summary>
        private unsafe global::ExportFontTableIterator* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ExportFontTableIterator* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // Unlike the key and info wrappers, the iterator is freed by one Delete call
                    // with no separate destruct step.
                    NativeMethods.Delete((void*) ownedObject);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // The native iterator is not freed here; it is reported only if
                    // GetRevitApplication returns an application.
                    NativeMethods.ReportUndisposedExportFontTableIterator(NativeMethods.GetUndisposedObjectHandler(NativeMethods.GetRevitApplication()), this.m_pOwnedObject);
                }
                // Cleared on both paths so a repeated Dispose does nothing.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Boxes the typed Current pair for non-generic callers.
        /// </summary>
        object IEnumerator.Current =>
            this.Current;

        /// <summary>
        /// Called by ExportFontTable before it returns the iterator; it replaces any earlier
        /// reference.
        /// </summary>
        internal void SetReferenceToFontTable(ExportFontTable refToFontTable)
        {
            this.m_referenceToFontTable = refToFontTable;
        }

        private protected unsafe global::ExportFontTableIterator* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::ExportFontTableIterator* getNativeObjectAsExportFontTableIterator()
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
