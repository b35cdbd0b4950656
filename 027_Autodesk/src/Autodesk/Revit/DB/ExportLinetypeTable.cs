/*
 * Exposes a native ExportLinetypeTable as a disposable enumerable of key/info pairs. The native
 * table is reached through a pointer this object owns, or, when that is null, through a
 * LinetypeTableWeakHandle. Enumerators are created by GetExportLinetypeTableIteratorInternal and
 * given a reference back to this table so it stays reachable. Dispose(true) releases the owned
 * table and then, in a finally block, disposes the weak handle. Dispose(false) only reports the
 * owned table.
 */
namespace Autodesk.Revit.DB
{
    using Autodesk.Revit;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    [DefaultMember("Item")]
    public partial class ExportLinetypeTable : IEnumerable<KeyValuePair<ExportLinetypeKey, ExportLinetypeInfo>>, IDisposable
    {
        /// <summary>
        /// Fallback route to a native table this instance does not own; consulted only when
        /// m_pOwnedObject is null.
        /// </summary>
        private readonly LinetypeTableWeakHandle m_wpRefObject;

        /// <summary>
        /// Table owned and freed by this wrapper; null when the table is reachable only through the
        /// weak handle.
        /// </summary>
        private unsafe global::ExportLinetypeTable* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ExportLinetypeTable* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // Only the owned table is destructed and deleted; a table reached through the
                    // weak handle is left as is.
                    global::ExportLinetypeTable* current = ownedObject;
                    NativeMethods.DestructExportLinetypeTable(current);
                    NativeMethods.DeleteExportLinetypeTable((void*) current);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // With disposing false the owned table is not freed; it is reported only if an
                    // application exists.
                    RevitApplication* nativeptr = NativeMethods.GetRevitApplication();
                    ownedObject = this.m_pOwnedObject;
                    NativeMethods.ReportUndisposedExportLinetypeTable(NativeMethods.GetUndisposedObjectHandler(nativeptr), ownedObject);
                }
                // After this, getNativeObject falls back to the weak handle.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Keeps the non-generic and generic enumerators on one path through a virtual call.
        /// </summary>
        internal virtual IEnumerator GetBasicIEnumerator() => 
            this.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => 
            this.GetBasicIEnumerator();

        public virtual IEnumerator<KeyValuePair<ExportLinetypeKey, ExportLinetypeInfo>> GetEnumerator()
        {
            // A new iterator is created per call, so concurrent loops do not share state.
            ExportLinetypeTableIterator linetypeTableIteratorInternal = this.GetExportLinetypeTableIteratorInternal();
            // The iterator's strong reference keeps this table from being collected while the
            // iterator is alive.
            linetypeTableIteratorInternal.SetReferenceToLinetypeTable(this);
            return linetypeTableIteratorInternal;
        }

        /// <summary>
        /// Same steps as GetEnumerator, returned as the concrete iterator type.
        /// </summary>
        public ExportLinetypeTableIterator GetLinetypeTableIterator()
        {
            ExportLinetypeTableIterator linetypeTableIteratorInternal = this.GetExportLinetypeTableIteratorInternal();
            linetypeTableIteratorInternal.SetReferenceToLinetypeTable(this);
            return linetypeTableIteratorInternal;
        }

        private protected unsafe global::ExportLinetypeTable* getNativeObject()
        {
            // The owned pointer takes priority; for example, after release it is null and the
            // result is whatever getValidPtr on the weak handle returns.
            global::ExportLinetypeTable* mPOwnedObject = this.m_pOwnedObject;
            if (mPOwnedObject != null)
            {
                return mPOwnedObject;
            }
            return this.m_wpRefObject.getValidPtr();
        }

        internal unsafe global::ExportLinetypeTable* getNativeObjectAsExportLinetypeTable() => 
            this.getNativeObject();

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block guarantees the weak handle is disposed even when releasing the
                // owned table throws.
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable) this.m_wpRefObject).Dispose();
                }
            }
            else
            {
                // The weak handle is not disposed on this path.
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
