/*
 * Holds a weak pointer to native duplicate type names handler arguments, resolves it with
 * validation checks on both sides through getValidPtr, and releases it once, from Dispose or the
 * finalizer, by passing it to Module1.releaseClassRef.
 */
using System;
using System.Runtime.ExceptionServices;
using Autodesk.Revit;

namespace Autodesk.Revit
{
    internal class DuplicateTypeNamesHandlerArgsHandle : IDisposable
    {
        private unsafe NativeStruct31* m_weakPtr;

        #region Destructor and IDisposable pattern

        ~DuplicateTypeNamesHandlerArgsHandle()
        {
            deleteWeakPointer();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
                return;
            }
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct31* result = m_weakPtr;
                if (result != null)
                {
                    result = m_weakPtr;
                    Module1.releaseClassRef(result, 1u);
                }
            }
            finally
            {
                // Nulling in finally means a failed release still leaves the handle cleared, so
                // the finalizer that runs after a Dispose that threw does not release again.
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Validation of the weak pointer comes before Module1.getValidPtr resolves it, and
        /// validation of the result comes before it is returned.
        /// </summary>
        internal unsafe DuplicateTypeNamesHandlerArgs* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            DuplicateTypeNamesHandlerArgs* result =
                (DuplicateTypeNamesHandlerArgs*)Module1.getValidPtr((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)result);
            return result;
        }
    }
}
