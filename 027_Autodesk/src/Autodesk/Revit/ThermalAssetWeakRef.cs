/*
 * Holds a native thermal asset link that begins as null and is given back to native code at most
 * once. Both Dispose branches call deleteWeakPointer, which skips the release on null and clears
 * the field in a finally.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal partial class ThermalAssetWeakRef : IDisposable
    {
        private unsafe ThermalAssetNative* m_weakPtr;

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
        /// With the field null from the start, Dispose on a fresh instance makes no native call.
        /// </summary>
        internal unsafe ThermalAssetWeakRef()
        {
            m_weakPtr = null;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                ThermalAssetNative* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    NativeMethods.ReleaseThermalAssetLink(weakPtr, 1u);
                }
            }
            finally
            {
                // Runs even if the release call throws, leaving the field null for any later
                // Dispose.
                m_weakPtr = null;
            }
        }
    }
}
