/*
 * Enumerates an export pattern table through a native iterator pointer that this object owns. Each
 * read of Current asks GetKey and GetValue for the entry at the present position and pairs them.
 * The table that creates the iterator registers itself through SetReferenceToPatternTable.
 * Dispose(true) frees the native iterator immediately, while finalization queues it with the API
 * context. Both paths null the pointer afterwards, so releasing again is a no-op.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Autodesk.Revit.DB
{ /// <summary>
  /// A class acting as an iterator over the ExportPatternTable.
  /// </summary>
    public partial class ExportPatternTableIterator : IEnumerator<KeyValuePair<ExportPatternKey, ExportPatternInfo>>
    {
        /// <summary>
        /// Points back to the table that produced this iterator, so that table stays reachable
        /// while enumeration is under way.
        /// </summary>
        private ExportPatternTable m_referenceToPatternTable = null;
        /// <summary>
        /// Native iterator owned by this object; null after release.
        /// </summary>
        unsafe private global::ExportPatternTableIterator * m_pOwnedObject;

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
            global::ExportPatternTableIterator * pObject = m_pOwnedObject;
            if (pObject != null)
            {
                // The disposing branch frees the memory through Global.operator_delete at once;
                // the finalizer branch only queues the pointer, and only when an API context
                // exists.
                if (disposing)
                {
                    Global.operator_delete( (void *)pObject);
                }
                else
                {
                    if (Global.GetAPIContext() != null)
                        Global.AddPostCleanup( Global.GetPostCleanup( Global.GetAPIContext() ), m_pOwnedObject);
                }
                // Nulling the field means a later Dispose or finalization sees null and skips the
                // free.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Get the current value pointed at by the iterator.
        /// </summary>
        public virtual KeyValuePair<ExportPatternKey, ExportPatternInfo> Current
        {
            get
            {
                KeyValuePair<ExportPatternKey, ExportPatternInfo> keyValuePair;
                ExportPatternInfo exportPatternInfo;

                unsafe
                {
               // Both halves are fetched on each access, so the pair matches the native iterator's
               // current position rather than a cached one.
               ExportPatternKey exportPatternKeyAsExportPatternKey = GetKey();
                exportPatternInfo = GetValue();
                    keyValuePair = new KeyValuePair<ExportPatternKey, ExportPatternInfo>( exportPatternKeyAsExportPatternKey, exportPatternInfo);
                    return keyValuePair;                  
                }

            }
        }

        object System.Collections.IEnumerator.Current
        {
           // Returns the generic Current boxed as an object, as the non-generic interface
           // requires.
           get { return(object) Current; }
        }

        /// <summary>
        /// A hidden method to pass the ExportPatternTable that this table is iterating over.
        /// </summary>
        /// <param name="refToPatternTable">
        /// The ExportPatternTable of interest.
        /// </param>
        internal void SetReferenceToPatternTable(ExportPatternTable refToPatternTable)
        {
            m_referenceToPatternTable = refToPatternTable;
        }

      /// <summary>
      /// Internal use only!
      /// </summary>
        unsafe private protected global::ExportPatternTableIterator * getNativeObject()
        {
            return m_pOwnedObject;
 
        }

        unsafe internal global::ExportPatternTableIterator * getNativeObjectAsExportPatternTableIterator()
        {
            return m_pOwnedObject;

        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
      {
            if (disposing)
            {
                {
                    unsafe
                    {
                        __dtor();
                    }
                }
            }
            else
            {
                {
                    unsafe
                    {
                        __finalize();
                    }
                }
            }
      }

    /// <summary>
    /// Releases the unmanaged resources used by an instance of the ExportPatternTableIterator class and optionally releases the managed resources.
    /// </summary>
        public void Dispose()
      {
          Dispose(true);
          // No finalization is needed once Dispose(true) has freed the native iterator.
          GC.SuppressFinalize(this);
      }

#pragma warning restore 1591
    }
}
