/*
 * Wraps a native LightShape that is either owned through m_pOwnedObject or reached through a
 * LightShapeWeakRef. getNativeObject returns the owned pointer when there is one and otherwise
 * asks the weak reference for a validated pointer. Dispose(true) releases the owned shape and then
 * disposes the weak reference, while the false path releases only the owned shape.
 */
namespace Autodesk.Revit.DB.Lighting
{
    using Autodesk.Revit;
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class LightShape : IDisposable
    {
        // Fields
        private readonly LightShapeWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null while this wrapper owns the native shape; once it is null, getNativeObject uses
        /// m_wpRefObject.
        /// </summary>
        private unsafe global::LightShape* m_pOwnedObject;

        // Methods
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        private protected unsafe global::LightShape* getNativeObject()
        {
            global::LightShape* ownedObject = this.m_pOwnedObject;
            if (ownedObject != null)
            {
                return ownedObject;
            }
            return this.m_wpRefObject.getValidPtr();
        }

        internal unsafe global::LightShape* getNativeObjectAsLightShape()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Disposing the weak reference sits in a finally block, so it happens even if
            // releasing the owned shape throws.
            if (disposing)
            {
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
