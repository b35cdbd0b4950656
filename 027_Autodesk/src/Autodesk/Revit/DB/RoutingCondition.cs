/*
 * Holds a native RoutingCondition through one pointer field and frees it when the wrapper is
 * disposed or finalized. Construction rejects a null pointer with the Revit ArgumentNullException.
 * During Dispose, Module.fgat is called on the object before Module.delete frees it. From the
 * finalizer the pointer is instead handed to Module.errf with a value derived from the application
 * handle. Either way the field is then set to null, so repeat calls do nothing and the accessors
 * return null.
 */
using Autodesk.Revit.Exceptions;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB
{
#pragma warning disable 0419, 1587, 1591

    public class RoutingCondition : IDisposable
    {
        private unsafe global::RoutingCondition* m_pOwnedObject;

        internal unsafe RoutingCondition(global::RoutingCondition* _object)
        {
            this.m_pOwnedObject = _object;
            // The field is already assigned, so a null argument leaves null there and the
            // finalizer of the unfinished object skips release.
            if ((IntPtr) ((void*) _object) == IntPtr.Zero)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIRoutingCondition.cpp", 27, "Autodesk::Revit::DB::RoutingCondition::RoutingCondition"), "object");
        }

        ~RoutingCondition()
        {
            this.Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::RoutingCondition* routingConditionPtr = this.m_pOwnedObject;
            if ((IntPtr) ((void*) routingConditionPtr) != IntPtr.Zero)
            {
                if (disposing)
                {
                    Module.fgat(routingConditionPtr);
                    // Module.fgat receives the object while it is still allocated; after
                    // Module.delete the pointer must not be used.
                    Module.delete((void*) routingConditionPtr);
                }
                else
                {
                    RevitApplication* _handle = Module.evni();
                    // If Module.evni returns no application handle, the finalizer makes no call
                    // and the native object is left as it is.
                    if ((IntPtr) ((void*) _handle) != IntPtr.Zero)
                        Module.errf(Module.evrh(_handle), this.m_pOwnedObject);
                }
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::RoutingCondition* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::RoutingCondition* getNativeObjectAsRoutingCondition()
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
            // Release is complete, so the finalizer is not needed.
            GC.SuppressFinalize((object) this);
        }
    }
}
