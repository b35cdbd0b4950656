/*
 * Wraps a native FaceAPIUtils object that is either owned through m_pOwnedObject or reached
 * through a WeakNativeHandle3, and releases it through the dispose pattern. getNativeObject
 * prefers the owned pointer and falls back to the weak handle. Dispose(true) deletes the owned
 * object and then disposes the weak handle, while Dispose(false) takes the finalize path, which
 * leaves the weak handle alone.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    internal partial class FaceAPIUtils : IDisposable
    {
        private readonly WeakNativeHandle3 m_wpRefObject;

        private unsafe global::FaceAPIUtils* m_pOwnedObject;

        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
                    return;
                }
                finally
                {
                    // Runs in finally, so the weak handle is disposed even if releasing the owned
                    // object throws; the return skips the finalize path.
                    this.m_wpRefObject.Dispose();
                }
            }
            this.ReleaseOnFinalize();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The pointer is cleared after either branch, so a second call finds null and does
            // nothing.
            if (this.m_pOwnedObject != null)
            {
                if (disposing)
                {
                    global::FaceAPIUtils* faceAPIUtilsPointer = this.m_pOwnedObject;
                    Module1.fcpw(faceAPIUtilsPointer);
                    Module1.delete(faceAPIUtilsPointer);
                }
                else if (Module1.evni() != null)
                {
                    // Without disposing, the pointer is not deleted here; it is handed with
                    // evrh(evni()) to elpg, and only when evni() is non-null, otherwise it is
                    // simply dropped.
                    Module1.elpg(Module1.evrh(Module1.evni()), this.m_pOwnedObject);
                }
                this.m_pOwnedObject = null;
            }
        }

        protected unsafe global::FaceAPIUtils* getNativeObject()
        {
            if (this.m_pOwnedObject == null)
            {
                return this.m_wpRefObject.getValidPtr();
            }
            return this.m_pOwnedObject;
        }

        internal unsafe global::FaceAPIUtils* getNativeObjectAsFaceAPIUtils()
        {
            return this.getNativeObject();
        }
    }
}
