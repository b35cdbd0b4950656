/*
 * Wraps one native LayerModifier object and frees it when disposed. Dispose() leads through
 * Dispose(true) to a destruct-then-delete of the native object. When disposing is false, the
 * object is only reported to the application's undisposed-object handler, and only if an
 * application exists. The pointer is cleared after either path, so later calls see null and do
 * nothing.
 */
namespace Autodesk.Revit.DB
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class LayerModifier : IDisposable
    {
        /// <summary>
        /// Native layer modifier owned by this instance; null after release.
        /// </summary>
        private unsafe global::LayerModifier* m_pOwnedObject;

        protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::LayerModifier* ownedObject = this.m_pOwnedObject;
            // A null pointer means the modifier was already released; this is what makes a second
            // Dispose a no-op.
            if (ownedObject != null)
            {
                if (disposing)
                {
                    // The native object is destructed and then deleted, in that order.
                    global::LayerModifier* current = ownedObject;
                    NativeMethods.DestructLayerModifier(current);
                    NativeMethods.DeleteLayerModifier((void*) current);
                }
                else if (NativeMethods.GetRevitApplication() != null)
                {
                    // On this path the modifier is not freed; it is reported only when an
                    // application is available.
                    RevitApplication* nativeptr = NativeMethods.GetRevitApplication();
                    ownedObject = this.m_pOwnedObject;
                    NativeMethods.ReportUndisposedLayerModifier(NativeMethods.GetUndisposedObjectHandler(nativeptr), ownedObject);
                }
                // Nulled on both branches, including the one that did not free the modifier.
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::LayerModifier* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::LayerModifier* getNativeObjectAsLayerModifier()
        {
            return this.m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is unnecessary once Dispose(true) has released the native object.
            GC.SuppressFinalize(this);
        }
    }
}
