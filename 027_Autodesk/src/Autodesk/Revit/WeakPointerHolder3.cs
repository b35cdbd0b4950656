/*
 * Owns a native weak pointer object and deletes it when disposed or finalized. Both release paths
 * run the same deleteWeakPointer, which deletes the pointer if one is held and then clears the
 * field in a finally block, so a repeated release does nothing more. The constructor starts the
 * holder with no pointer.
 */
using System;

namespace Autodesk.Revit
{

#pragma warning disable 1591

    internal partial class WeakPointerHolder3 : IDisposable
    {
        unsafe private NativeStruct45 * m_weakPtr;
        private void __dtor()
        {
            deleteWeakPointer();
        }
        private void __finalize()
        {
            // Finalization does the same work as explicit disposal, because the only resource is
            // the native pointer.
            deleteWeakPointer();
        }
        unsafe private void deleteWeakPointer()
        {
            try
            {
                NativeStruct45 * pObjCbp = m_weakPtr;
                if (pObjCbp != null)
                {
                    NativeStruct45.__delDtor( pObjCbp, 1u);
                }
            }
            finally
            {
                // In finally so the field is nulled even if __delDtor throws; a later Dispose or
                // finalization then sees null and deletes nothing.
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
            // The pointer is already deleted, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }

        unsafe internal WeakPointerHolder3()
        {
            // Starts empty; deleteWeakPointer skips the delete while the field is null.
            m_weakPtr = (NativeStruct45 *) (null);
        }
    }

#pragma warning restore 1591
}
