/*
 * Frees its native weak pointer at most once. Dispose calls deleteWeakPointer, which passes a
 * non-null m_weakPtr to Module1.efmx with 1u and then clears the field.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal partial class WeakFilterableProviderHandle : IDisposable
    {

        private unsafe NativeFilterableProvider* m_weakPtr;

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
                NativeFilterableProvider* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.efmx(weakPtr, 1u);
                }
            }
            finally
            {
                // The field is cleared in the finally block, so a second Dispose sees null and
                // does nothing, even if the first call threw.
                m_weakPtr = null;
            }
        }
    }
}
