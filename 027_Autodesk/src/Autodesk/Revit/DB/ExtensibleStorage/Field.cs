/*
 * Wraps a native ESField pointer that the object either owns directly or reaches through a
 * WeakNativeHandle2, and releases the owned pointer when disposed or finalized. getNativeObject
 * prefers the owned pointer and falls back to the weak handle, so callers get one pointer either
 * way. Dispose(true) runs the owned release and then disposes the weak handle; the non-disposing
 * path only runs the owned release.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class Field : IDisposable
    {
        /// <summary>
        /// Fallback source of the native pointer, used by getNativeObject only when no owned
        /// pointer is held.
        /// </summary>
        private readonly WeakNativeHandle2 m_wpRefObject;

        /// <summary>
        /// Owned native pointer; set to null once released, so a later release call does nothing.
        /// </summary>
        private unsafe ESField* m_pOwnedObject;

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// With disposing true, the owned pointer goes to Module1.fbmv and then Module1.fbmo.
        /// Otherwise it goes to Module1.ejjw only if Module1.evni returns non-null. In both cases
        /// the field is cleared afterwards.
        /// </summary>
        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ESField* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    ESField* ptr = m_pOwnedObject;
                    Module1.fbmv(ptr);
                    Module1.fbmo(ptr);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication* application = Module1.evni();
                    m_pOwnedObject = this.m_pOwnedObject;
                    Module1.ejjw(Module1.evrh(application), m_pOwnedObject);
                }
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the owned pointer if present, else whatever m_wpRefObject.getValidPtr yields.
        /// </summary>
        private protected unsafe ESField* getNativeObject()
        {
            ESField* m_pOwnedObject = this.m_pOwnedObject;
            ESField* validPtr;
            if (m_pOwnedObject != null)
            {
                validPtr = m_pOwnedObject;
            }
            else
            {
                validPtr = m_wpRefObject.getValidPtr();
            }
            return validPtr;
        }

        internal unsafe ESField* getNativeObjectAsESField()
        {
            return getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    // In finally, so the weak handle is disposed even if releasing the owned
                    // pointer throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Cleanup already ran, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }
    }
}
