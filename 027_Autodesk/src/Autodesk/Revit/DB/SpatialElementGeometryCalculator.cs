/*
 * Owns a native spatial element geometry calculator through one pointer field and releases it
 * once, on Dispose or on finalization. On Dispose it calls Module.ffxp on the object and then
 * frees it with Module.delete. From the finalizer it passes the pointer to Module.erra together
 * with a value derived from the application handle, and skips the call when Module.evni returns
 * none. The field is nulled afterwards, so repeat calls do nothing and the accessors return null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB
{
#pragma warning disable 0419, 1587, 1591

    public class SpatialElementGeometryCalculator : IDisposable
    {
        private unsafe global::SpatialElementGeometryCalculator* m_pOwnedObject;

        ~SpatialElementGeometryCalculator()
        {
            this.Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::SpatialElementGeometryCalculator* calculatorPtr = this.m_pOwnedObject;
            if ((IntPtr) ((void*) calculatorPtr) != IntPtr.Zero)
            {
                if (disposing)
                {
                    Module.ffxp(calculatorPtr);
                    // Module.ffxp runs first because it needs the object still allocated.
                    Module.delete((void*) calculatorPtr);
                }
                else
                {
                    RevitApplication* _handle = Module.evni();
                    if ((IntPtr) ((void*) _handle) != IntPtr.Zero)
                        Module.erra(Module.evrh(_handle), this.m_pOwnedObject);
                }
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::SpatialElementGeometryCalculator* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::SpatialElementGeometryCalculator* getNativeObjectAsSpatialElementGeometryCalculator()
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
            // SuppressFinalize keeps the finalizer from entering the second release path after
            // this one has run.
            GC.SuppressFinalize((object) this);
        }
    }
}
