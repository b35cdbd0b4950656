/*
 * Holds a native structural asset link, starting as null, and releases it at most once. Every
 * Dispose path goes to deleteWeakPointer, which releases a non-null link and then clears the field
 * in a finally.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal partial class StructuralAssetWeakRef : IDisposable
    {
        private unsafe StructuralAssetNative* m_weakPtr;

        private void ReleaseOnDispose()
        {
            deleteWeakPointer();
        }

        private void ReleaseOnFinalize()
        {
            deleteWeakPointer();
        }

        [HandleProcessCorruptedStateExceptions]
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
        /// Starts with no link, so disposing an instance that was never given one makes no native
        /// call.
        /// </summary>
        internal unsafe StructuralAssetWeakRef()
        {
            m_weakPtr = null;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                StructuralAssetNative* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    NativeMethods.ReleaseStructuralAssetLink(weakPtr, 1u);
                }
            }
            finally
            {
                // Nulled even if the release throws, so a repeat Dispose skips the native call.
                m_weakPtr = null;
            }
        }
    }
}
