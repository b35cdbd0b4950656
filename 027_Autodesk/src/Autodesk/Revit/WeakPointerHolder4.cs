using System;

using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Utility;

namespace Autodesk.Revit
{
    /// <summary>
    /// Holds only a weak native pointer; getValidPtr must be called again on each use because the
    /// native iterator may have been released.
    /// </summary>
    internal class WeakPointerHolder4 : System.IDisposable
    {
        #region Destructor, Disposer

        ~WeakPointerHolder4()
        {
            Dispose(false);
        }

        /// <summary>
        /// Deletes the weak pointer.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                // The null check together with the reset in finally makes repeat calls from
                // Dispose and the finalizer harmless.
                if (null != m_weakPtr)
                {
                    NativeBlock054* ptrTemp = m_weakPtr;
                    RevitWrapper.LinkingUtils.deleteWeakPointer(ptrTemp);
                }
            }
            finally
            {
                // Cleared even when the delete throws, so the pointer is never deleted twice.
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Clean-up resources.
        /// </summary>
        /// <param name="disposing">True if called from Dispose, false if called from finalizer</param>
        protected virtual void Dispose(bool disposing)
        {
            // Both paths do the same work, because the only resource held is the native weak
            // pointer.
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
        /// Dispose calls the derived version of Dispose function. After clean-up,
        /// call SuppressFinalize to skip the finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion // Destructor, Disposer

        internal unsafe PointIterator* getValidPtr()
        {
            // Each step throws on failure: first the holder, then the dereferenced iterator, so
            // callers never receive a stale pointer.
            Autodesk.Revit.RevitWrapper.LinkingUtils.validateManagedInstance((ProxyLink*)m_weakPtr);
            PointIterator* ptr = (PointIterator*)Autodesk.Revit.RevitWrapper.LinkingUtils.evalStrongReferenceProxy((ProxyLink*)m_weakPtr);
            Autodesk.Revit.RevitWrapper.LinkingUtils.validateNativeInstance(ptr);
            return ptr;
        }
        private unsafe NativeBlock054* m_weakPtr;
    }
}
