/*
 * Owns one native export pattern info object and controls when it is freed. An explicit Dispose
 * runs the native destructor and then frees the memory. The finalizer path instead passes the
 * pointer to the current API context's cleanup list. In both cases the field is cleared
 * afterwards, and both accessors return that same owned pointer, which is null after release.
 */
using System;

#pragma warning disable 1591

namespace Autodesk.Revit.DB
{
    public class ExportPatternInfo : IDisposable
    {
        /// <summary>
        /// Null once released; every release path checks it first, so releasing twice is harmless.
        /// </summary>
        unsafe private global::ExportPatternInfo * m_pOwnedObject;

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
            global::ExportPatternInfo * pObject = m_pOwnedObject;
            if (pObject != null)
            {
                if (disposing)
                {
                    // Destructor first, then operator_delete on the same pointer; in the reverse
                    // order the destructor would run on freed memory.
                    global::ExportPatternInfo * CS_LocalAliasedRefParamVar0 = pObject;
                    global::ExportPatternInfo.dtor(CS_LocalAliasedRefParamVar0);
                    global::ExportPatternInfo.operator_delete( (void *)CS_LocalAliasedRefParamVar0);
                }
                else
                {
                    // With no API context the pointer is not queued anywhere, but the field is
                    // still cleared below.
                    if (Global.GetAPIContext() != null)
                        Global.AddPostCleanup( Global.GetPostCleanup( Global.GetAPIContext() ), m_pOwnedObject);
                }
                m_pOwnedObject = null;
            }
        }

      /// <summary>
      /// Internal use only!
      /// </summary>
        unsafe private protected global::ExportPatternInfo * getNativeObject()
        {
            return m_pOwnedObject;
 
        }

        unsafe internal global::ExportPatternInfo * getNativeObjectAsExportPatternInfo()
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
                // The early return keeps the disposing path from also running __finalize.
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
    /// Releases the unmanaged resources used by an instance of the ExportPatternInfo class and optionally releases the managed resources.
    /// </summary>
        public void Dispose()
      {
          Dispose(true);
          // The native object is already gone after Dispose(true), so finalization is suppressed.
          GC.SuppressFinalize(this);
      }

#pragma warning restore 1591
    }
}
