/*
 * Wraps and owns one native export pattern key, freeing it on explicit disposal or deferring it on
 * finalization. Dispose(true) destroys the native key and frees its memory. Dispose(false) hands
 * the pointer to the API context's cleanup list when a context exists. Either way the field is
 * then set to null, and getNativeObject and getNativeObjectAsExportPatternKey return that field
 * unchanged, so they yield null after release.
 */
using System;

#pragma warning disable 1591

namespace Autodesk.Revit.DB
{ 
    /// <summary>
    /// A class representing the name of a pattern.
    /// </summary>
    public class ExportPatternKey : IDisposable
    {
        /// <summary>
        /// Owned native key; the null check in ReleaseUnmanagedResources relies on this being
        /// cleared after release.
        /// </summary>
        unsafe private global::ExportPatternKey * m_pOwnedObject;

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
            global::ExportPatternKey * pObject = m_pOwnedObject;
            if (pObject != null)
            {
                if (disposing)
                {
                    // The destructor and operator_delete both act on this one pointer and must run
                    // in this order, destruction before freeing.
                    global::ExportPatternKey * CS_LocalAliasedRefParamVar0 = pObject;
                    global::ExportPatternKey.dtor(CS_LocalAliasedRefParamVar0);
                    global::ExportPatternKey.operator_delete( (void *)CS_LocalAliasedRefParamVar0);
                }
                else
                {
                    // The finalizer thread does not destroy the key itself; it only queues it, and
                    // does so only when GetAPIContext returns a context.
                    if (Global.GetAPIContext() != null)
                        Global.AddPostCleanup( Global.GetPostCleanup( Global.GetAPIContext() ), m_pOwnedObject);
                }
                m_pOwnedObject = null;
            }
        }

      /// <summary>
      /// Internal use only!
      /// </summary>
        unsafe private protected global::ExportPatternKey * getNativeObject()
        {
            return m_pOwnedObject;
 
        }

        unsafe internal global::ExportPatternKey * getNativeObjectAsExportPatternKey()
        {
            return m_pOwnedObject;

        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            // Explicit disposal frees the native key right away; the branch after it is the
            // finalizer path and only defers the work.
            if (disposing)
            {
                {
                    unsafe
                    {
                        __dtor();
                    }
                }
                return;
            }
            {
                unsafe
                {
                    __finalize();
                }
            }
        }

    /// <summary>
    /// Releases the unmanaged resources used by an instance of the ExportPatternKey class and optionally releases the managed resources.
    /// </summary>
        public void Dispose()
      {
          Dispose(true);
          // The key was freed by Dispose(true), so the finalizer has nothing left to do and is
          // suppressed.
          GC.SuppressFinalize(this);
      }

#pragma warning restore 1591
    }
}
