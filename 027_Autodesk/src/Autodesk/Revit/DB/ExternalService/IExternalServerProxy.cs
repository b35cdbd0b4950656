/*
 * Proxy for a native IExternalServer that is either owned through m_pOwnedObject or reached
 * through an ExternalServerWeakRef. getNativeObject picks the owned pointer first and otherwise
 * resolves the weak reference. Dispose(true) runs the release step and then disposes the weak
 * reference, while the false path runs only the release step.
 */
namespace Autodesk.Revit.DB.ExternalService
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal partial class IExternalServerProxy : IExternalServer, IDisposable
    {
        // Fields
        private readonly ExternalServerWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while the proxy owns the native server; when it is null, getNativeObject
        /// goes through m_wpRefObject.
        /// </summary>
        private unsafe global::IExternalServer* m_pOwnedObject;

        // Methods
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        protected unsafe global::IExternalServer* getNativeObject()
        {
            global::IExternalServer* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                return ownedObject;
            }
            return this.m_wpRefObject.getValidPtr();
        }

        internal unsafe global::IExternalServer* getNativeObjectAsIExternalServer()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The weak reference is disposed in the finally block, so it is released even if
                // releasing the owned object throws.
                try
                {
                    this.ReleaseOnDispose();
                }
                finally
                {
                    ((IDisposable) this.m_wpRefObject).Dispose();
                }
            }
            else
            {
                // Only the owned object is released here; the weak-reference object is another
                // managed object and may already have been finalized.
                this.ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
