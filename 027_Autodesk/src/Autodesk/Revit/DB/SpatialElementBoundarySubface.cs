/*
 * Frees the native boundary subface it points to when disposed or finalized, then clears the
 * field, so release happens once and both accessors return null from then on. Dispose calls
 * Module.fgbg on the object and then Module.delete. The finalizer instead passes the pointer to
 * Module.erqv together with a value taken from the application handle, and calls nothing when
 * Module.evni returns no handle.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB
{
#pragma warning disable 0419, 1587, 1591

    public partial class SpatialElementBoundarySubface : IDisposable
    {
        /// <summary>
        /// Null means nothing is left to release; every release path checks for that first.
        /// </summary>
        private unsafe global::SpatialElementBoundarySubface* m_pOwnedObject;

        ~SpatialElementBoundarySubface()
        {
            this.Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::SpatialElementBoundarySubface* boundarySubfacePtr = this.m_pOwnedObject;
            if ((IntPtr) ((void*) boundarySubfacePtr) != IntPtr.Zero)
            {
                if (disposing)
                {
                    Module.fgbg(boundarySubfacePtr);
                    Module.delete((void*) boundarySubfacePtr);
                }
                else
                {
                    RevitApplication* _handle = Module.evni();
                    if ((IntPtr) ((void*) _handle) != IntPtr.Zero)
                        Module.erqv(Module.evrh(_handle), this.m_pOwnedObject);
                }
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::SpatialElementBoundarySubface* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::SpatialElementBoundarySubface* getNativeObjectAsSpatialElementBoundarySubface()
        {
            return this.m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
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
            // The finalizer is suppressed because the pointer has already been released.
            GC.SuppressFinalize((object) this);
        }
    }
}
