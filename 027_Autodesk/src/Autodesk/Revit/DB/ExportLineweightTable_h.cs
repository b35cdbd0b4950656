/*
 * Exposes a native export line-weight table as an enumerable of key/info pairs. The native table
 * is either owned directly through m_pOwnedObject or, when that is null, reached through the weak
 * pointer holder m_wpRefObject; getNativeObject chooses between the two. Both enumeration entry
 * points get a native-backed iterator from GetExportLineweightTableIteratorInternal and attach
 * this table to it before returning it. Disposal destroys an owned native table, or defers it to
 * the API context when finalizing, and explicit disposal also releases the weak pointer holder.
 */
using System;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Autodesk.Revit.DB
{ /// <summary>
  /// Access and utilities for line weight sizes.
  /// </summary>
    public partial class ExportLineweightTable : IEnumerable<KeyValuePair<ExportLineweightKey, ExportLineweightInfo>>, System.IDisposable
    {
        /// <summary>
        /// Fallback route to a native table this object does not own; it is consulted only when
        /// m_pOwnedObject is null.
        /// </summary>
        private readonly Autodesk.Revit.WeakPointerHolder3 m_wpRefObject;
        unsafe private global::ExportLineweightTable * m_pOwnedObject;

        private void __dtor()
        {
            ReleaseUnmanagedResources(true);
        }
        private void __finalize()
        {
            ReleaseUnmanagedResources(false);
        }
        virtual unsafe protected void ReleaseUnmanagedResources( bool disposing )
        {
            global::ExportLineweightTable * pObject = m_pOwnedObject;
            if (pObject != null)
            {
                if (disposing)
                {
                    // Runs the native destructor first and only then frees the block with
                    // operator_delete, so the table's contents are torn down before its memory
                    // goes.
                    global::ExportLineweightTable * CS_LocalAliasedRefParamVar0 = pObject;
                    global::ExportLineweightTable.dtor(CS_LocalAliasedRefParamVar0);
                    global::ExportLineweightTable.operator_delete( (void *)CS_LocalAliasedRefParamVar0);
                }
                else
                {
                    // During finalization the native table is not destroyed here; it is passed to
                    // the cleanup list of the current API context, and is skipped when there is no
                    // context.
                    if (Global.GetAPIContext() != null)
                        Global.AddPostCleanup( Global.GetPostCleanup( Global.GetAPIContext() ), m_pOwnedObject);
                }
                m_pOwnedObject = null;
            }
        }
        internal virtual  IEnumerator GetBasicIEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// The non-generic enumerator goes through GetBasicIEnumerator and then the virtual
        /// GetEnumerator, so an override of GetEnumerator also changes non-generic enumeration.
        /// </summary>
        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetBasicIEnumerator();
        }


        /// <summary>
        /// Return a Enumerator over the contents of the map.
        /// </summary>
        virtual public IEnumerator<KeyValuePair<ExportLineweightKey, ExportLineweightInfo>> GetEnumerator()
        {
            ExportLineweightTableIterator exportLineweightTableIterator = GetExportLineweightTableIteratorInternal();

            // Attaching the table ties its managed lifetime to the iterator, so the table is not
            // collected while the caller is still enumerating.
            exportLineweightTableIterator.SetReferenceToLineweightTable( this);

            return exportLineweightTableIterator;
        }

        /// <summary>
        /// Return a LineweightTableIterator over the contents of the map.
        /// </summary>
        public ExportLineweightTableIterator GetLineweightTableIterator()
        {
            ExportLineweightTableIterator exportLineweightTableIterator = GetExportLineweightTableIteratorInternal();

            exportLineweightTableIterator.SetReferenceToLineweightTable( this);
             
            return exportLineweightTableIterator;
        }

      /// <summary>
      /// Internal use only!
      /// </summary>
        unsafe private protected global::ExportLineweightTable * getNativeObject()
        {
            global::ExportLineweightTable * CS_LocalCBPtr0 = m_pOwnedObject;
            global::ExportLineweightTable * returnValue;
            if (CS_LocalCBPtr0 != null)
            {
                returnValue = CS_LocalCBPtr0;
            }
            else
            {
                // The owned pointer wins; otherwise whatever getValidPtr returns from the weak
                // pointer holder is used.
                returnValue = m_wpRefObject.getValidPtr();
            }
            return returnValue;
 
        }

        unsafe internal global::ExportLineweightTable * getNativeObjectAsExportLineweightTable()
        {
            return getNativeObject();

        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            if (disposing)
            {

                try
                {
                    unsafe
                    {
                        __dtor();
                    }
                }
                finally
                {
                    // In finally so the weak pointer holder is released even when freeing the
                    // native table throws.
                    m_wpRefObject.Dispose();
                }
            
                return;
            }
            
        // The finalizer path leaves m_wpRefObject alone, because another managed object may
        // already have been finalized when this runs.
        unsafe
        {
            __finalize();
        }
        }

    /// <summary>
    /// Releases the unmanaged resources used by an instance of the ExportLineweightTable class and optionally releases the managed resources.
    /// </summary>
        public void Dispose()
      {
          Dispose(true);
          GC.SuppressFinalize(this);
      }

#pragma warning restore 1591
    }
}
