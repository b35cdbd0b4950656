/*
 * Wraps a native code-checking parameter service data object that a managed instance either owns
 * outright or reaches through a handle holding a weak pointer. getNativeObject prefers the owned
 * pointer and otherwise asks the handle's getValidPtr, which validates, resolves and re-validates
 * the weak pointer. Explicit disposal deletes an owned object in place and then disposes the
 * handle, while the finalizer passes the object to the application's proxy release context
 * instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit
{
    internal class CodeCheckingParameterServiceDataHandle : IDisposable
    {
        /// <summary>
        /// Weak pointer to the native object; it is set to null once released, and reads of the
        /// native object through this handle go through getValidPtr.
        /// </summary>
        private unsafe NativeStruct13* m_weakPtr;

        #region Destructor and IDisposable pattern

        ~CodeCheckingParameterServiceDataHandle()
        {
            deleteWeakPointer();
        }

        /// <summary>
        /// Both branches call deleteWeakPointer, so an explicit Dispose and the finalizer do the
        /// same work, and a second call finds the field null and does nothing.
        /// </summary>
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

        /// <summary>
        /// Validates the weak pointer, resolves it with Module1.getValidPtr, then validates the
        /// result, so the pointer has gone through both checks before it is returned.
        /// </summary>
        internal unsafe CodeCheckingParameterServiceData* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            CodeCheckingParameterServiceData* result =
                (CodeCheckingParameterServiceData*)Module1.getValidPtr((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(result);
            return result;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeStruct13* result = m_weakPtr;
                if (result != null)
                {
                    result = m_weakPtr;
                    Module1.releaseClassRef(result, 1u);
                }
            }
            finally
            {
                // Clearing the field in finally leaves it null even if releaseClassRef throws, so
                // a later Dispose or the finalizer cannot release the same reference again.
                m_weakPtr = null;
            }
        }
    }
}

namespace Autodesk.Revit.DB
{
    namespace Structure
    {

        /// <summary>
        /// The data for the  ICodeCheckingParameterService service provider.
        /// </summary>
        public partial class CodeCheckingParameterServiceData : IDisposable
        {
            private readonly CodeCheckingParameterServiceDataHandle m_wpRefObject;

            private unsafe global::CodeCheckingParameterServiceData* m_pOwnedObject;

            ~CodeCheckingParameterServiceData()
            {
                Dispose(disposing: false);
            }

            protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
            {
                global::CodeCheckingParameterServiceData* result = m_pOwnedObject;
                if (result != null)
                {
                    if (disposing)
                    {
                        global::CodeCheckingParameterServiceData* _Native = result;
                        Module1.delete_CodeCheckingParameterServiceData(_Native);
                        Module1.delete(_Native);
                    }
                    else if (Module1.getRevitApplication() != null)
                    {
                        // On the finalizer path the owned object is not deleted here but passed to
                        // the release context of the application; when getRevitApplication returns
                        // null nothing is called, yet the field is still cleared below.
                        RevitApplication* application = Module1.getRevitApplication();
                        result = m_pOwnedObject;
                        Module1.ValteVio_ProxyReleaseContext_ValteVio_CodeCheckingParameterServiceDataPtr(
                            Module1.getProxyReleaseContext(application), result);
                    }
                    m_pOwnedObject = null;
                }
            }

            private protected unsafe global::CodeCheckingParameterServiceData* getNativeObject()
            {
                global::CodeCheckingParameterServiceData* ownedObject = m_pOwnedObject;
                global::CodeCheckingParameterServiceData* nativeObject;
                if (ownedObject != null)
                {
                    nativeObject = ownedObject;
                }
                else
                {
                    nativeObject = m_wpRefObject.getValidPtr();
                }
                return nativeObject;
            }

            internal unsafe global::CodeCheckingParameterServiceData* getNativeObjectAsCodeCheckingParameterServiceData()
            {
                return getNativeObject();
            }

            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                    try
                    {
                        ReleaseUnmanagedResources(disposing: true);
                        return;
                    }
                    finally
                    {
                        // Disposing the handle in finally releases it even if freeing the owned
                        // object throws; the finalizer path skips it, since the handle has its own
                        // finalizer and the order in which finalizers run is not defined.
                        m_wpRefObject.Dispose();
                    }
                }
                ReleaseUnmanagedResources(disposing: false);
            }

            public void Dispose()
            {
                Dispose(disposing: true);
                GC.SuppressFinalize(this);
            }
        }
    }
}
