/*
 * Holds a native weak pointer block for a geometry results object and hands out the native results
 * pointer on request. On disposal or finalization it gives the block back through Module.erhq with
 * the argument 1, after which the field is null. Both Dispose branches do the same work.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;

namespace Autodesk.Revit
{
#pragma warning disable 0419, 1587, 1591

    internal class SpatialElementGeometryResultsWeakRef : IDisposable
    {
        private unsafe NativeBlock0844* m_weakPtr;

        ~SpatialElementGeometryResultsWeakRef()
        {
            this.Dispose(false);
        }

        internal unsafe global::SpatialElementGeometryResults* getValidPtr()
        {
            // The weak pointer goes to Module.validateManagedInstance before Module.evbq reads it,
            // and the results pointer goes to Module.validateNativeInstance before it is returned,
            // so a caller gets it only after both calls return.
            Module.validateManagedInstance((void*) this.m_weakPtr);
            global::SpatialElementGeometryResults* resultsPtr = (global::SpatialElementGeometryResults*) Module.evbq((ProxyLink*) this.m_weakPtr);
            Module.validateNativeInstance((void*) resultsPtr);
            return resultsPtr;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeBlock0844* weakPtr = this.m_weakPtr;
                if ((IntPtr) ((void*) weakPtr) == IntPtr.Zero)
                    return;
                Module.erhq(weakPtr, 1U);
            }
            finally
            {
                // The field is cleared even if Module.erhq throws, so the block is never passed
                // twice.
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
            GC.SuppressFinalize((object) this);
        }
    }
}
