/*
 * Holds one native weak pointer block that starts out null and is handed back once through
 * Module.erhr with the argument 1 when the holder is disposed or finalized. Both Dispose branches
 * do the same work.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit
{
#pragma warning disable 0419, 1587, 1591

    internal partial class RoutingPreferenceRuleWeakRef : IDisposable
    {
        private unsafe NativeBlock0763* m_weakPtr;

        internal unsafe RoutingPreferenceRuleWeakRef()
        {
            this.m_weakPtr = null;
        }

        ~RoutingPreferenceRuleWeakRef()
        {
            this.Dispose(false);
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0763* weakPtr = this.m_weakPtr;
                if ((IntPtr) ((void*) weakPtr) == IntPtr.Zero)
                    return;
                Module.erhr(weakPtr, 1U);
            }
            finally
            {
                // Clearing the field in finally means that even if Module.erhr throws, a second
                // call will not pass the same block again.
                this.m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.deleteWeakPointer();
            }
            else
            {
                this.deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After an explicit Dispose the block is gone, so the finalizer is suppressed.
            GC.SuppressFinalize((object) this);
        }
    }
}
