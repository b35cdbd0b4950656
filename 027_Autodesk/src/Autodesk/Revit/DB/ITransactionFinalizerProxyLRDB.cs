/*
 * Proxies the ITransactionFinalizer interface over a native object, reached either through an
 * owned pointer or through a weak-pointer holder. getNativeObject prefers the owned pointer and
 * falls back to the holder. Explicit disposal releases native resources and then disposes the
 * holder. The finalizer path only releases native resources, and the holder's own finalizer
 * handles the holder.
 */
using System;
using Autodesk.Revit.Exceptions;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    internal unsafe partial class ITransactionFinalizerProxy : ITransactionFinalizer, System.IDisposable
    {
        private readonly WeakPointerHolder6 m_wpRefObject ;
        private unsafe global::ITransactionFinalizer* m_pOwnedObject;

        ~ITransactionFinalizerProxy()
        {
            Dispose(false);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block disposes the weak holder even if ReleaseUnmanagedResources
                // throws, so the weak pointer is not left behind on that path.
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((System.IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
        protected unsafe global::ITransactionFinalizer* getNativeObject()
        {
            global::ITransactionFinalizer* localThisPtr29;
            global::ITransactionFinalizer* localObjPtr57 = m_pOwnedObject;
            if (localObjPtr57 != null)
            {
                localThisPtr29 = localObjPtr57;
            }
            else
            {
                // When no owned pointer exists, the weak holder resolves and validates the native
                // object on every call. The result is re-fetched each time, not cached.
                localThisPtr29 = m_wpRefObject.getValidPtr();
            }
            return localThisPtr29;
        }
        internal unsafe global::ITransactionFinalizer* getNativeObjectAsITransactionFinalizer()
        {
            return getNativeObject();
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
