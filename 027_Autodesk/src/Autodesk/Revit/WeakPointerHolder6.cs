/*
 * Holds a weak pointer to a native ITransactionFinalizer, used by ITransactionFinalizerProxy when
 * it owns no pointer. getValidPtr validates the weak pointer, resolves it through getObject and
 * validates the resulting native object. Disposal and finalization both call deleteWeakPointer, so
 * the pointer is destroyed at most once.
 */
using System;
using Autodesk.Revit;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal unsafe class WeakPointerHolder6 : System.IDisposable
    {
        private unsafe NativeBlock0212* m_weakPtr;

        /// <summary>
        /// Both validations run on every call. A caller gets the object's pointer only after the
        /// weak pointer and the resolved object have each passed their check.
        /// </summary>
        internal unsafe global::ITransactionFinalizer* getValidPtr()
        {
            NativeMethods.validateManagedInstance((void*)m_weakPtr);
            global::ITransactionFinalizer* temp = (global::ITransactionFinalizer*)NativeMethods.getObject((ProxyLink*)m_weakPtr);
            NativeMethods.validateNativeInstance((void*)temp);
            return temp;
        }

        ~WeakPointerHolder6()
        {
            deleteWeakPointer();
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0212* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    NativeMethods.destroyWeakPointer(weakPtr, 1u);
                }
            }
            finally
            {
                // The finally block nulls the field even when destroyWeakPointer throws, which
                // turns later Dispose or finalizer calls into no-ops.
                m_weakPtr = null;
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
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
            System.GC.SuppressFinalize(this);
        }
    }
}
