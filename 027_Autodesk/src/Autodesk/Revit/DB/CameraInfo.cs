/*
 * Wraps a native CameraInfo that is either owned through m_pOwnedObject or reached through a
 * CameraInfoWeakRef. Callers get the native object through getNativeObject, which prefers the
 * owned pointer and falls back to the weak reference. Dispose(true) releases the owned object and
 * then disposes the weak reference, while the false path releases only the owned object.
 */
namespace Autodesk.Revit.DB
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class CameraInfo : IDisposable
    {
        // Fields
        private readonly CameraInfoWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this wrapper owns the native object; ReleaseUnmanagedResources sets
        /// it to null after releasing, so a repeated call finds null and does nothing.
        /// </summary>
        private unsafe global::CameraInfo* m_pOwnedObject;

        // Methods
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::CameraInfo* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                // With true, the object is passed to Module1.fjeu and then freed with
                // Module1.delete; with false, it is handed to Module1.eujv together with the value
                // from Module1.evrh, but only when Module1.evni returns a non-null application,
                // and otherwise the field is just cleared.
                if (disposing)
                {
                    global::CameraInfo* nativeObject = ownedObject;
                    Module1.fjeu(nativeObject);
                    Module1.delete((void*) nativeObject);
                }
                else if (Module1.evni() != null)
                {
                    RevitApplication* application = Module1.evni();
                    ownedObject = this.m_pOwnedObject;
                    Module1.eujv(Module1.evrh(application), ownedObject);
                }
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::CameraInfo* getNativeObject()
        {
            // Example: for an owned wrapper this returns m_pOwnedObject directly; once the field
            // is null after release, the call goes through m_wpRefObject.getValidPtr instead.
            global::CameraInfo* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                return ownedObject;
            }
            return this.m_wpRefObject.getValidPtr();
        }

        internal unsafe global::CameraInfo* getNativeObjectAsCameraInfo()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block disposes the weak reference even when releasing the owned
                // object throws.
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
                // This path leaves m_wpRefObject untouched, since during finalization that other
                // managed object may already have been finalized.
                this.ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Removes this object from finalization, so no finalizer repeats the release after
            // explicit disposal.
            GC.SuppressFinalize(this);
        }
    }
}
