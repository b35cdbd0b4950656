/*
 * Wraps native spatial geometry results reached either through a pointer this object owns or, once
 * that is null, through the weak reference object. getNativeObject returns the owned pointer when
 * set and otherwise asks the weak reference for a pointer through getValidPtr. Dispose frees the
 * owned pointer first and then, in a finally block, disposes the weak reference. The finalizer
 * handles only the owned pointer.
 */
using Autodesk.Revit;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB
{
#pragma warning disable 0419, 1587, 1591

    public partial class SpatialElementGeometryResults : IDisposable
    {
        private readonly SpatialElementGeometryResultsWeakRef m_wpRefObject;
        private unsafe global::SpatialElementGeometryResults* m_pOwnedObject;

        ~SpatialElementGeometryResults()
        {
            this.Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::SpatialElementGeometryResults* geometryResultsPtr = this.m_pOwnedObject;
            if ((IntPtr) ((void*) geometryResultsPtr) != IntPtr.Zero)
            {
                if (disposing)
                {
                    Module.ffxo(geometryResultsPtr);
                    // Module.ffxo is given the live object before Module.delete frees it.
                    Module.delete((void*) geometryResultsPtr);
                }
                else
                {
                    RevitApplication* _handle = Module.evni();
                    if ((IntPtr) ((void*) _handle) != IntPtr.Zero)
                        Module.erqx(Module.evrh(_handle), this.m_pOwnedObject);
                }
                // After this, getNativeObject falls back to the weak reference instead of the
                // owned pointer.
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::SpatialElementGeometryResults* getNativeObject()
        {
            global::SpatialElementGeometryResults* pOwnedObject = this.m_pOwnedObject;
            // Example: before disposal, with the owned pointer set, it is returned directly; after
            // ReleaseUnmanagedResources nulls it, the call goes to m_wpRefObject.getValidPtr.
            return pOwnedObject != null ? pOwnedObject : this.m_wpRefObject.getValidPtr();
        }

        internal unsafe global::SpatialElementGeometryResults* getNativeObjectAsSpatialElementGeometryResults()
        {
            return this.getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // The weak reference is disposed even when releasing the owned pointer throws.
                    this.m_wpRefObject.Dispose();
                }
            }
            else
            {
                // The weak reference is left alone here; it has its own finalizer.
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize((object) this);
        }
    }
}
