/*
 * Holds a native RoutingConditions object through one pointer field and releases it on Dispose or
 * finalization. A null pointer passed to the constructor raises the Revit ArgumentNullException.
 * Dispose calls Module.fgap on the object and then frees it with Module.delete. The finalizer
 * instead passes it to Module.errg along with a value obtained from the application handle. The
 * field is nulled afterwards, so later release calls are no-ops and both accessors return null.
 */
using Autodesk.Revit.Exceptions;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB
{
#pragma warning disable 0419, 1587, 1591

    public class RoutingConditions : IDisposable
    {
        /// <summary>
        /// Null means there is nothing left to release; each release path tests for that first.
        /// </summary>
        private unsafe global::RoutingConditions* m_pOwnedObject;

        internal unsafe RoutingConditions(global::RoutingConditions* _object)
        {
            this.m_pOwnedObject = _object;
            // Because the field is set before this check, a null argument leaves it null and the
            // finalizer that still runs finds nothing to do.
            if ((IntPtr) ((void*) _object) == IntPtr.Zero)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIRoutingConditions.cpp", 37, "Autodesk::Revit::DB::RoutingConditions::RoutingConditions"), "object");
        }

        ~RoutingConditions()
        {
            this.Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::RoutingConditions* routingConditionsPtr = this.m_pOwnedObject;
            if ((IntPtr) ((void*) routingConditionsPtr) != IntPtr.Zero)
            {
                if (disposing)
                {
                    Module.fgap(routingConditionsPtr);
                    // Order matters: Module.fgap gets the live object, and only then is its memory
                    // freed.
                    Module.delete((void*) routingConditionsPtr);
                }
                else
                {
                    RevitApplication* _handle = Module.evni();
                    // When no application handle is available the finalizer calls nothing and only
                    // drops the pointer.
                    if ((IntPtr) ((void*) _handle) != IntPtr.Zero)
                        Module.errg(Module.evrh(_handle), this.m_pOwnedObject);
                }
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::RoutingConditions* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::RoutingConditions* getNativeObjectAsRoutingConditions()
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
            GC.SuppressFinalize((object) this);
        }
    }
}
