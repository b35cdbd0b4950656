/*
 * Wraps a native routing preference rule reached either through a pointer this object owns or,
 * when that is null, through the weak reference object. getNativeObject prefers the owned pointer
 * and falls back to the weak reference's getValidPtr, so it still returns a pointer after the
 * owned one has been released. Dispose releases the owned pointer first and then disposes the weak
 * reference in a finally block. The finalizer releases only the owned pointer and leaves the weak
 * reference to its own finalizer.
 */
using Autodesk.Revit;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit.DB
{
#pragma warning disable 0419, 1587, 1591

    public partial class RoutingPreferenceRule : IDisposable
    {
        private readonly RoutingPreferenceRuleWeakRef m_wpRefObject;
        private unsafe global::RoutingPreferenceRule* m_pOwnedObject;

        ~RoutingPreferenceRule()
        {
            this.Dispose(false);
        }

        protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::RoutingPreferenceRule* preferenceRulePtr = this.m_pOwnedObject;
            if ((IntPtr) ((void*) preferenceRulePtr) != IntPtr.Zero)
            {
                if (disposing)
                {
                    Module.ffzu(preferenceRulePtr);
                    // Module.ffzu gets the object before Module.ffsf; the pointer is not used
                    // after the second call.
                    Module.ffsf((void*) preferenceRulePtr);
                }
                else
                {
                    RevitApplication* _handle = Module.evni();
                    if ((IntPtr) ((void*) _handle) != IntPtr.Zero)
                        Module.erry(Module.evrh(_handle), this.m_pOwnedObject);
                }
                // With the field null, getNativeObject answers from the weak reference from now
                // on.
                this.m_pOwnedObject = null;
            }
        }

        private protected unsafe global::RoutingPreferenceRule* getNativeObject()
        {
            global::RoutingPreferenceRule* pOwnedObject = this.m_pOwnedObject;
            return pOwnedObject != null ? pOwnedObject : this.m_wpRefObject.getValidPtr();
        }

        internal unsafe global::RoutingPreferenceRule* getNativeObjectAsRoutingPreferenceRule()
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
                    this.m_wpRefObject.Dispose();
                }
            }
            else
            {
                // Only the owned pointer is handled here; the weak reference is a separate
                // finalizable object and is not touched from this finalizer.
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
