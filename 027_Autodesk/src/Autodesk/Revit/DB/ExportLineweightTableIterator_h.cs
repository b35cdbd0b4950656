/*
 * Enumerates an export line-weight table through a native iterator pointer that this object owns.
 * Current builds a key/value pair from GetKey and GetValue at the iterator's present position. The
 * table that hands out the iterator stores itself through SetReferenceToLineweightTable.
 * Dispose(true) frees the native iterator at once, while the finalizer path queues the pointer
 * with the API context instead. Either path clears the pointer, so a second release finds null and
 * does nothing.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Autodesk.Revit.DB
{ /// <summary>
  /// A class acting as an iterator over the ExportLineweightTable.
  /// </summary>
    public partial class ExportLineweightTableIterator : IEnumerator<KeyValuePair<ExportLineweightKey, ExportLineweightInfo>>
    {
        /// <summary>
        /// Set by the owning table when it hands out this iterator; holding it keeps the managed
        /// table reachable for as long as the iterator is alive.
        /// </summary>
        private ExportLineweightTable m_referenceToLineweightTable = null;
        /// <summary>
        /// Native iterator owned by this object; null once it has been released.
        /// </summary>
        unsafe private global::ExportLineweightTableIterator * m_pOwnedObject;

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
            global::ExportLineweightTableIterator * pObject = m_pOwnedObject;
            if (pObject != null)
            {
                // An explicit Dispose frees the memory at once through Global.operator_delete; the
                // finalizer path only queues it with the current API context, and when
                // GetAPIContext returns null nothing is queued.
                if (disposing)
                {
                    Global.operator_delete( (void *)pObject);
                }
                else
                {
                    if (Global.GetAPIContext() != null)
                        Global.AddPostCleanup( Global.GetPostCleanup( Global.GetAPIContext() ), m_pOwnedObject);
                }
                // Clearing the field makes release idempotent, so Dispose followed by
                // finalization, or two Dispose calls, free the pointer only once.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Get the current value pointed at by the iterator.
        /// </summary>
        public virtual KeyValuePair<ExportLineweightKey, ExportLineweightInfo> Current
        {
            get
            {
                KeyValuePair<ExportLineweightKey, ExportLineweightInfo> keyValuePair;
                ExportLineweightInfo exportLineweightInfo;

                unsafe
                {
               // Key and value are read again on every access, so the pair follows the native
               // iterator's current position rather than a cached one.
               ExportLineweightKey exportLineweightKeyAsExportLineweightKey = GetKey();
                exportLineweightInfo = GetValue();
                    keyValuePair = new KeyValuePair<ExportLineweightKey, ExportLineweightInfo>( exportLineweightKeyAsExportLineweightKey, exportLineweightInfo);
                    return keyValuePair;                  
                }

            }
        }

        object System.Collections.IEnumerator.Current
        {
           // KeyValuePair is a struct, so the non-generic property returns a boxed copy of the
           // generic Current.
           get { return(object) Current; }
        }

        /// <summary>
        /// A hidden method to pass the ExportLineweightTable that this table is iterating over.
        /// </summary>
        /// <param name="refToLineweightTable">
        /// The ExportLineweightTable of interest.
        /// </param>
        internal void SetReferenceToLineweightTable(ExportLineweightTable refToLineweightTable)
        {
            m_referenceToLineweightTable = refToLineweightTable;
        }

      /// <summary>
      /// Internal use only!
      /// </summary>
        unsafe private protected global::ExportLineweightTableIterator * getNativeObject()
        {
            return m_pOwnedObject;
 
        }

        unsafe internal global::ExportLineweightTableIterator * getNativeObjectAsExportLineweightTableIterator()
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
    /// Releases the unmanaged resources used by an instance of the ExportLineweightTableIterator class and optionally releases the managed resources.
    /// </summary>
        public void Dispose()
      {
          Dispose(true);
          // Finalization is suppressed because Dispose(true) has already freed the native
          // iterator.
          GC.SuppressFinalize(this);
      }

#pragma warning restore 1591
    }
}
