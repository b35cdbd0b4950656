/*
 * Managed enumerator that walks a native ExportLayerTable iteration as key/info pairs.
 * ExportLayerTable calls SetReferenceToLayerTable right after creating it. That reference keeps
 * the table alive while the iterator is reachable. Dispose(true) frees the native iterator through
 * a single Delete call. Dispose(false) only reports it to the undisposed-object handler. Either
 * way the pointer is then nulled.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class ExportLayerTableIterator : IEnumerator<KeyValuePair<ExportLayerKey, ExportLayerInfo>>
    {
        /// <summary>
        /// Strong reference to the iterated table, so the table is not collected during iteration.
        /// </summary>
        private ExportLayerTable m_referenceToLayerTable;

        /// <summary>
        /// Native iterator owned here; null after release.
        /// </summary>
        private unsafe global::ExportLayerTableIterator* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ExportLayerTableIterator* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // A single Delete frees the iterator; there is no separate destruct call as in
                    // the key and info wrappers.
                    NativeMethods.Delete((void*) ownedObject);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // Not freed on this path; reported only when an application is present.
                    NativeMethods.ReportUndisposedExportLayerTableIterator(NativeMethods.GetUndisposedObjectHandler(NativeMethods.GetRevitApplication()), this.m_pOwnedObject);
                }
                // Nulling on both paths makes a second Dispose do nothing.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Non-generic Current forwards to the typed Current, boxing the pair.
        /// </summary>
        object IEnumerator.Current =>
            this.Current;

        /// <summary>
        /// Set by ExportLayerTable before it returns the iterator; a later call replaces the
        /// reference.
        /// </summary>
        internal void SetReferenceToLayerTable(ExportLayerTable refToLayerTable)
        {
            this.m_referenceToLayerTable = refToLayerTable;
        }

        private protected unsafe global::ExportLayerTableIterator* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::ExportLayerTableIterator* getNativeObjectAsExportLayerTableIterator()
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
