/*
 * Holds a native weak pointer object and deletes it on disposal or finalization. Dispose(true) and
 * Dispose(false) both end in deleteWeakPointer, which deletes any held pointer and then clears the
 * field in a finally block. A second release therefore finds null and does nothing. The
 * constructor begins with no pointer.
 */
using System;

namespace Autodesk.Revit
{

#pragma warning disable 1591

    internal partial class WeakPointerOwner : IDisposable
    {
        unsafe private NativeStruct46 * m_weakPtr;
        private void __dtor()
        {
            deleteWeakPointer();
        }
        private void __finalize()
        {
            // Same work as __dtor, since the native pointer is the only thing this class releases.
            deleteWeakPointer();
        }
        unsafe private void deleteWeakPointer()
        {
            try
            {
                NativeStruct46 * pObjCbp = m_weakPtr;
                if (pObjCbp != null)
                {
                    NativeStruct46.__delDtor( pObjCbp, 1u);
                }
            }
            finally
            {
                // Cleared in finally so a throwing __delDtor still leaves null behind, and no
                // later call deletes the same pointer twice.
                m_weakPtr = null;
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            if (disposing)
            {
                unsafe
                {
                    __dtor();
                }
                return;
            }
            unsafe
            {
                __finalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Nothing is left for a finalizer once the pointer is deleted.
            GC.SuppressFinalize(this);
        }

        unsafe internal WeakPointerOwner()
        {
            // Begins empty, so disposing before any pointer is set is a no-op.
            m_weakPtr = (NativeStruct46 *) (null);
        }
    }

#pragma warning restore 1591
}
