/*
 * Frees its native weak pointer at most once. Dispose calls deleteWeakPointer, which passes a
 * non-null m_weakPtr to Module1.efmz with 1u and then clears the field.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal partial class WeakNumericEvaluatorHandle : IDisposable
    {

        private unsafe NativeNumericEvaluator* m_weakPtr;

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored, so both paths free the pointer.
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeNumericEvaluator* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.efmz(weakPtr, 1u);
                }
            }
            finally
            {
                // Clearing the field in the finally block makes a repeated Dispose a no-op, even
                // after a throwing first call.
                m_weakPtr = null;
            }
        }
    }
}
