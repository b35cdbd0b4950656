/*
 * Exposes a native ExportFontTable as an enumerable of key/info pairs that can be disposed. The
 * native table is reached either through a pointer this object owns or, when that pointer is null,
 * through a FontTableWeakHandle. Enumeration asks for a native-backed ExportFontTableIterator and
 * hands it a reference back to this table. Disposing with true frees the owned table and then
 * always disposes the weak handle. Disposing with false only reports the owned table and leaves
 * the weak handle untouched.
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
    public partial class ExportFontTable : IEnumerable<KeyValuePair<ExportFontKey, ExportFontInfo>>, IDisposable
    {
        /// <summary>
        /// Fallback route to a native table this instance does not own; used only when
        /// m_pOwnedObject is null.
        /// </summary>
        private readonly FontTableWeakHandle m_wpRefObject;

        /// <summary>
        /// Table owned by this wrapper and freed on Dispose(true); null when the table is only
        /// reachable through the weak handle.
        /// </summary>
        private unsafe global::ExportFontTable* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ExportFontTable* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // Only the owned table is destructed and deleted here; a table reached through
                    // the weak handle is not touched by this method.
                    global::ExportFontTable* current = ownedObject;
                    NativeMethods.DestructExportFontTable(current);
                    NativeMethods.DeleteExportFontTable((void*) current);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // With disposing false the owned table is not freed; it is only reported, and
                    // only when an application exists.
                    RevitApplication* nativeptr = NativeMethods.GetRevitApplication();
                    ownedObject = this.m_pOwnedObject;
                    NativeMethods.ReportUndisposedExportFontTable(NativeMethods.GetUndisposedObjectHandler(nativeptr), ownedObject);
                }
                // After this, getNativeObject falls through to the weak handle.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// The non-generic GetEnumerator routes through this virtual method to the generic
        /// GetEnumerator, so an override of either one is seen by both interfaces.
        /// </summary>
        internal virtual IEnumerator GetBasicIEnumerator() => 
            this.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => 
            this.GetBasicIEnumerator();

        public virtual IEnumerator<KeyValuePair<ExportFontKey, ExportFontInfo>> GetEnumerator()
        {
            // A new iterator is created on each call, so separate foreach loops do not share
            // position.
            ExportFontTableIterator fontTableIteratorInternal = this.GetExportFontTableIteratorInternal();
            // The iterator keeps a strong reference to this table, so the table cannot be
            // collected while the iterator is still reachable.
            fontTableIteratorInternal.SetReferenceToFontTable(this);
            return fontTableIteratorInternal;
        }

        /// <summary>
        /// Same steps as GetEnumerator, but typed as ExportFontTableIterator for callers that want
        /// the concrete iterator.
        /// </summary>
        public ExportFontTableIterator GetFontTableIterator()
        {
            ExportFontTableIterator fontTableIteratorInternal = this.GetExportFontTableIteratorInternal();
            fontTableIteratorInternal.SetReferenceToFontTable(this);
            return fontTableIteratorInternal;
        }

        private protected unsafe global::ExportFontTable* getNativeObject()
        {
            // The owned pointer wins; for example, after release it is null and the call returns
            // whatever the weak handle's getValidPtr gives.
            global::ExportFontTable* mPOwnedObject = this.m_pOwnedObject;
            if (mPOwnedObject != null)
            {
                return mPOwnedObject;
            }
            return this.m_wpRefObject.getValidPtr();
        }

        internal unsafe global::ExportFontTable* getNativeObjectAsExportFontTable() => 
            this.getNativeObject();

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block disposes the weak handle even if releasing the owned table
                // throws.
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
                // The weak handle is left alone on this path; only the owned table is reported.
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
