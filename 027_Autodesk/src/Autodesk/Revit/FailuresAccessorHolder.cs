/*
 * Holds a weak pointer to a native FailuresAccessor. getValidPtr validates the holder, resolves
 * the pointer to the object and validates the object before returning it. Dispose and the
 * finalizer both go through deleteWeakPointer, which destroys the weak pointer once and clears the
 * field.
 */
using System;
using Autodesk.Revit;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal unsafe class FailuresAccessorHolder : System.IDisposable
    {
        private unsafe NativeStruct59* m_weakPtr;

        internal unsafe global::FailuresAccessor* getValidPtr()
        {
            // The weak pointer is checked first, so a holder that has already been cleared is
            // caught before getObject runs.
            NativeMethods.validateManagedInstance((void*)m_weakPtr);
            global::FailuresAccessor* temp = (global::FailuresAccessor*)NativeMethods.getObject((ProxyLink*)m_weakPtr);
            NativeMethods.validateNativeInstance((void*)temp);
            return temp;
        }

        ~FailuresAccessorHolder()
        {
            deleteWeakPointer();
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct59* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    NativeMethods.destroyWeakPointer(weakPtr, 1u);
                }
            }
            finally
            {
                // Clearing the field in finally means that even if destroyWeakPointer throws, a
                // later call finds null and does not destroy the pointer a second time.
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
