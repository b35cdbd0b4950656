/*
 * Owns a NativeBlock058 weak pointer. getValidPtr validates the stored pointer, resolves it
 * through Module1.evbq to an RbsDuctSizes pointer and validates that result before returning it.
 * Disposal releases the weak pointer through deleteWeakPointer, which clears the field so that
 * repeated calls do nothing.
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
    internal class WeakPointerHandle : IDisposable
    {
        unsafe private NativeBlock058* m_weakPtr;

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
                NativeBlock058* pWeakPtr;
                pWeakPtr = m_weakPtr;
                if (pWeakPtr != null)
                {
                    NativeBlock058* pReleaseRef = pWeakPtr;
                    // The field is reset in a finally block, so it ends up null even if this
                    // release call throws.
                    Module1.cvhq(pReleaseRef, 1u);
                }
            }
            finally
            {
                m_weakPtr = (NativeBlock058*)0;

            }
        }

        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gets Valid Pointer
        /// </summary>
        /// <returns></returns>
        unsafe internal RbsDuctSizes* getValidPtr()
        {
            // The stored weak pointer is checked before it is passed to Module1.evbq. The resolved
            // pointer is checked again before it is returned to the caller.
            Module1.validateManagedInstance((void*)m_weakPtr);
            RbsDuctSizes* ptr;
            ptr = (RbsDuctSizes*)Module1.evbq((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)ptr);
            return ptr;
        }
    }
}
