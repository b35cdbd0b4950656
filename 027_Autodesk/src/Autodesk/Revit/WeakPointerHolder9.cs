using System;

using Autodesk.Revit;

namespace Autodesk.Revit
{
    /// <summary>
    /// Holds a native weak pointer and releases it when disposed.
    /// </summary>
    internal partial class WeakPointerHolder9 : IDisposable
    {
        #region Class member variables
        /// <summary>
        /// The native weak pointer.
        /// </summary>
        private unsafe NativeStruct12* m_weakPtr;
        #endregion

        #region Custom methods

        /// <summary>
        /// Delete the weak pointer from API.
        /// </summary>
        unsafe void deleteWeakPointer()
        {
            try
            {
                // Prevent multiple call from destructor or Dispose.
                unsafe
                {
                    // The field is read once into a local, and the handle is released only when it
                    // is non-null.
                    NativeStruct12* temp = m_weakPtr;
                    if (null != temp)
                    {
                        Module1.ReleaseHguHandle(temp, 1u);
                    }
                }
            }
            finally
            {
                // The field is cleared in the finally, so a second Dispose or a finalizer never
                // releases the same handle twice, even if the first release threw.
                m_weakPtr = null;
            }
        }
        #endregion
        #region IDispose methods
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="bDisposing"><c>true</c> to release managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        virtual protected void Dispose(bool bDisposing)
        {
            // Both branches do the same thing. The only thing held is a native handle, so disposal
            // and finalization need the same release.
            if (bDisposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }
        /// <summary>
        /// Implements IDisposable
        /// Releases all resource used by this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // After an explicit dispose, the GC is told not to finalize this object, since the
            // handle is already gone.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Finalizer releases the native weak pointer when Dispose was not called.
        /// </summary>
        ~WeakPointerHolder9()
        {
            Dispose(false);
        }
        #endregion
    }
}
