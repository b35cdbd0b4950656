/*
 * Provides the weak reference through which a Schema wrapper reaches a native ESSchema it does not
 * own. getValidPtr validates the weak pointer, resolves it with Module1.evbq and validates the
 * result. deleteWeakPointer passes a non-null pointer to Module1.ejgh and clears the field in
 * finally. Dispose, the finalizer and Destroy can each run it, and only the first call that sees a
 * non-null pointer reaches ejgh.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit
{
    internal class SchemaWeakRef : IDisposable
    {
        #region Internal Properties
        private unsafe NativeStruct33 *m_weakPtr;
        /// <summary>
        /// IDisposable.Dispose() implementation
        /// </summary>
        private void Destroy()
        {
            deleteWeakPointer();
        }
        /// <summary>
        /// Finalizer
        /// </summary>
        ~SchemaWeakRef()
        {
          deleteWeakPointer();
        }
        #endregion
        #region Conversions
        internal unsafe ESSchema *getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            ESSchema *validPtr = (ESSchema *)Module1.evbq((ProxyLink *)m_weakPtr);
            Module1.validateNativeInstance(validPtr);
            return validPtr;
        }
        #endregion
        /// <summary>
        /// Calls native destructor for the reference proxy.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct33 *localWeak = m_weakPtr;
                if (localWeak != null)
                {
                  NativeStruct33 *localRef = localWeak;
                  Module1.ejgh(localRef, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual  void Dispose(bool disposing)
        {
            // Both flags take the same path, since nothing here differs between disposing and
            // finalizing.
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
        /// IDisposable.Dispose() implementation
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
