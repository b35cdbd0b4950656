/*
 * Owns a NativeStruct39 weak pointer and releases it through deleteWeakPointer, which every
 * release and dispose path calls. The field is cleared afterwards, so a repeated call finds null
 * and does nothing.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
    internal partial class WeakPointerGuard : IDisposable
    {
        unsafe private NativeStruct39* m_weakPtr;

        private void ReleaseManagedResources()
        {
            deleteWeakPointer();
        }

        private void ReleaseUnManagedResources()
        {
            deleteWeakPointer();
        }

        /// <summary>
        /// Releases the weak pointer and clears it.
        /// </summary>
        unsafe private void deleteWeakPointer()
        {
            try
            {
                NativeStruct39* pWeakPtr;
                pWeakPtr = m_weakPtr;
                if (pWeakPtr != null)
                {
                    NativeStruct39* pReleaseRef = pWeakPtr;
                    // The release call receives the pointer and the value 1. The finally block
                    // clears the field even if this call throws.
                    Module1.cvhr(pReleaseRef, 1u);
                }
            }
            finally
            {
                m_weakPtr = (NativeStruct39*)0;

            }
        }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches perform the same release, so finalizer-path disposal and explicit
            // disposal behave alike.
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed once the pointer has been released.
            GC.SuppressFinalize(this);
        }
    }
}
