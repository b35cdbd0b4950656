/*
 * Exposes a native export pattern table as an enumerable of pattern key/info pairs. The native
 * table comes either from the owned pointer m_pOwnedObject or, when that is null, from the weak
 * pointer owner m_wpRefObject, and getNativeObject picks between them in that order. GetEnumerator
 * and GetPatternTableIterator both create an iterator through
 * GetExportPatternTableIteratorInternal and attach this table to it. Explicit disposal frees an
 * owned native table and then disposes the weak pointer owner; finalization only defers freeing
 * the native table.
 */
using System;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Autodesk.Revit.DB
{ /// <summary>
  /// Access and utilities for pattern sizes.
  /// </summary>
    public partial class ExportPatternTable : IEnumerable<KeyValuePair<ExportPatternKey, ExportPatternInfo>>, System.IDisposable
    {
        /// <summary>
        /// Used only when this object owns no native table itself; getNativeObject then takes the
        /// pointer from here.
        /// </summary>
        private readonly Autodesk.Revit.WeakPointerOwner m_wpRefObject;
        unsafe private global::ExportPatternTable * m_pOwnedObject;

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
            global::ExportPatternTable * pObject = m_pOwnedObject;
            if (pObject != null)
            {
                if (disposing)
                {
                    // The native destructor runs before operator_delete so the table is torn down
                    // before its memory is released.
                    global::ExportPatternTable * CS_LocalAliasedRefParamVar0 = pObject;
                    global::ExportPatternTable.dtor(CS_LocalAliasedRefParamVar0);
                    global::ExportPatternTable.operator_delete( (void *)CS_LocalAliasedRefParamVar0);
                }
                else
                {
                    // When finalizing, the table is queued with the API context's cleanup list
                    // instead of being destroyed, and nothing is queued without a context.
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
        /// Routed through GetBasicIEnumerator to the virtual GetEnumerator, so overriding
        /// GetEnumerator covers non-generic enumeration too.
        /// </summary>
        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetBasicIEnumerator();
        }


        /// <summary>
        /// Return a Enumerator over the contents of the map.
        /// </summary>
        virtual public IEnumerator<KeyValuePair<ExportPatternKey, ExportPatternInfo>> GetEnumerator()
        {
            ExportPatternTableIterator exportPatternTableIterator = GetExportPatternTableIteratorInternal();

            // Giving the iterator a reference to this table keeps the table from being collected
            // while the iterator is in use.
            exportPatternTableIterator.SetReferenceToPatternTable( this);

            return exportPatternTableIterator;
        }

        /// <summary>
        /// Return a PatternTableIterator over the contents of the map.
        /// </summary>
        public ExportPatternTableIterator GetPatternTableIterator()
        {
            ExportPatternTableIterator exportPatternTableIterator = GetExportPatternTableIteratorInternal();

            exportPatternTableIterator.SetReferenceToPatternTable( this);
             
            return exportPatternTableIterator;
        }

      /// <summary>
      /// Internal use only!
      /// </summary>
        unsafe private protected global::ExportPatternTable * getNativeObject()
        {
            global::ExportPatternTable * CS_LocalCBPtr0 = m_pOwnedObject;
            global::ExportPatternTable * returnValue;
            if (CS_LocalCBPtr0 != null)
            {
                returnValue = CS_LocalCBPtr0;
            }
            else
            {
                // Reached only when the owned pointer is null; the result of getValidPtr is
                // returned as it comes.
                returnValue = m_wpRefObject.getValidPtr();
            }
            return returnValue;
 
        }

        unsafe internal global::ExportPatternTable * getNativeObjectAsExportPatternTable()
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
                    // In finally so the weak pointer owner is disposed even if releasing the
                    // native table throws.
                    m_wpRefObject.Dispose();
                }
            
                return;
            }
            
        // Finalization does not touch m_wpRefObject, since another managed object's finalizer may
        // already have run.
        unsafe
        {
            __finalize();
        }
        }

    /// <summary>
    /// Releases the unmanaged resources used by an instance of the ExportPatternTable class and optionally releases the managed resources.
    /// </summary>
        public void Dispose()
      {
          Dispose(true);
          GC.SuppressFinalize(this);
      }

#pragma warning restore 1591
    }
}
