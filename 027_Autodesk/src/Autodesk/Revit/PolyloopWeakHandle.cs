using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
    /// <summary>
    /// This is the wrapper class around WeakPointer Native class.
    /// It is used internally by the API.
    /// (i.e. It is not exposed to the users of the API.)
    /// </summary>
    internal partial class PolyloopWeakHandle : IDisposable
    {
        private unsafe NativeBlock0562* m_weakPtr;

        /// <summary>
        /// Deletes the WeakPointer pointed by m_weakPtr pointer.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            // The finally block clears m_weakPtr even if the native call throws, so the same
            // pointer is never passed to ejgs again.
            try
            {
                if (m_weakPtr != null)
                {
                    NativeBlock0562* _this = m_weakPtr;
                    // ejgs is called with 1u on the held pointer; its result is not used.
                    void* _resultLocalVar_ = Module1.ejgs(_this, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Does the cleanup work for the object. 
        /// This function is called when the object is either disposed or finalized.
        /// The implementation of this function is doing cleanup work in the unmanaged heap memory.
        /// </summary>
        /// <param name="disposing">True if the managed object is being disposed otherwise the managed object is being finalized.</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches do the same work: the weak pointer is deleted whether the handle is
            // disposed or finalized.
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        /// <summary>
        /// Dispose to satisfy the IDisposable interface.
        /// </summary>
        public void Dispose()
        {
            // Deletes the weak pointer now and suppresses the finalizer, which would otherwise
            // find a null pointer and do nothing.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Deletes the weak pointer when the instance is finalized.
        /// </summary>
        ~PolyloopWeakHandle()
        {
            this.Dispose(false);
        }
    }
}
