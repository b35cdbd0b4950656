/*
 * Exposes a native ExportLayerTable as a disposable enumerable of key/info pairs with a by-key
 * lookup. Unlike the font and linetype tables, it reaches its native table only through the
 * pointer it owns, with no weak-handle fallback. Enumerators come from
 * GetExportLayerTableIteratorInternal and get a back-reference to this table. The Item getter maps
 * a null key to null without calling the native lookup.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    [DefaultMember("Item")]
    public partial class ExportLayerTable : IEnumerable<KeyValuePair<ExportLayerKey, ExportLayerInfo>>, IDisposable
    {
        /// <summary>
        /// Sole route to the native table; once released, getNativeObject returns null.
        /// </summary>
        private unsafe global::ExportLayerTable* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ExportLayerTable* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // On disposal the table is destructed, then deleted.
                    global::ExportLayerTable* current = ownedObject;
                    NativeMethods.DestructExportLayerTable(current);
                    NativeMethods.DeleteExportLayerTable((void*) current);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // With disposing false the table is only reported, not freed, and only if an
                    // application exists.
                    RevitApplication* nativeptr = NativeMethods.GetRevitApplication();
                    ownedObject = this.m_pOwnedObject;
                    NativeMethods.ReportUndisposedExportLayerTable(NativeMethods.GetUndisposedObjectHandler(nativeptr), ownedObject);
                }
                // Cleared on both paths, so getNativeObject returns null afterwards.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Routes the non-generic GetEnumerator to the generic one through a virtual call.
        /// </summary>
        internal virtual IEnumerator GetBasicIEnumerator() => 
            this.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => 
            this.GetBasicIEnumerator();

        public virtual IEnumerator<KeyValuePair<ExportLayerKey, ExportLayerInfo>> GetEnumerator()
        {
            // Each call creates a fresh iterator with its own position.
            ExportLayerTableIterator layerTableIteratorInternal = this.GetExportLayerTableIteratorInternal();
            // The back-reference keeps this table reachable while the iterator is in use.
            layerTableIteratorInternal.SetReferenceToLayerTable(this);
            return layerTableIteratorInternal;
        }

        /// <summary>
        /// Same as GetEnumerator but typed as the concrete iterator.
        /// </summary>
        public ExportLayerTableIterator GetLayerTableIterator()
        {
            ExportLayerTableIterator layerTableIteratorInternal = this.GetExportLayerTableIteratorInternal();
            layerTableIteratorInternal.SetReferenceToLayerTable(this);
            return layerTableIteratorInternal;
        }

        /// <summary>
        /// Getter behind the Item default member: for example, table[null] returns null at once,
        /// and any other key is passed to GetExportLayerInfo.
        /// </summary>
        [SpecialName]
        public ExportLayerInfo get_Item(ExportLayerKey layerKey)
        {
            if (layerKey == null)
            {
                return null;
            }
            return this.GetExportLayerInfo(layerKey);
        }

        private protected unsafe global::ExportLayerTable* getNativeObject() => 
            this.m_pOwnedObject;

        /// <summary>
        /// Unlike the font and linetype tables, this goes only through the owned pointer.
        /// </summary>
        internal unsafe global::ExportLayerTable* getNativeObjectAsExportLayerTable() => 
            this.getNativeObject();

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // There is no weak handle here, so Dispose(true) only releases the owned table.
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
