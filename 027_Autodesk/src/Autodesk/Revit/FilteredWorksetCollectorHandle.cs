/*
 * Owns a native proxy linked to a FilteredWorksetCollector. assign builds the proxy, getValidPtr
 * resolves it back to a checked collector pointer, and Dispose or the release hooks free it. Every
 * release path and assign itself start with deleteWeakPointer, so reassigning a handle frees its
 * earlier proxy first and the field is null whenever no proxy is held.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class FilteredWorksetCollectorHandle : IDisposable
    {
        private unsafe NativeFilteredWorksetCollector* m_weakPtr;
        internal unsafe FilteredWorksetCollectorHandle()
        {
            this.m_weakPtr = null;
            return;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.deleteWeakPointer();
            return;
        }

        private void ReleaseOnDestruct()
        {
            this.deleteWeakPointer();
            return;
        }

        private void ReleaseOnFinalize()
        {
            this.deleteWeakPointer();
            return;
        }

        /// <summary>
        /// A null pObject still produces a proxy, linked to null instead of to a resolved
        /// ReferenceableClass.
        /// </summary>
        internal unsafe void assign(FilteredWorksetCollector* pObject)
        {
            this.deleteWeakPointer();
            NativeFilteredWorksetCollector* cbyPointer;
            // Allocates 8 bytes for the proxy; the finally block frees them unless m_weakPtr ended
            // up pointing at them.
            cbyPointer = (NativeFilteredWorksetCollector*)Module1.@new(8ul);
            try
            {
                if (cbyPointer != null)
                {
                    ReferenceableClass* pReferenceableClass;
                    if (pObject != null)
                    {
                        pReferenceableClass = Module1.evbu((ReferenceableClass*)pObject);
                    }
                    else
                    {
                        pReferenceableClass = null;
                    }
                    Module1.evbv((ProxyLink*)cbyPointer, pReferenceableClass);
                    this.m_weakPtr = cbyPointer;
                    return;
                }
                this.m_weakPtr = null;
            }
            finally
            {
                // m_weakPtr is null here either because allocation returned null or because evbu
                // or evbv threw before the store, since deleteWeakPointer already cleared it. In
                // both cases the allocation is released, while on success it is kept.
                if (this.m_weakPtr == null)
                {
                    Module1.delete((void*)cbyPointer);
                }
            }
            return;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeFilteredWorksetCollector* cbyPointer;
                cbyPointer = this.m_weakPtr;
                if (cbyPointer != null)
                {
                    void* pvoid;
                    pvoid = Module1.cvhy(cbyPointer, 1u);
                }
            }
            finally
            {
                // Cleared in finally so the field never keeps a pointer whose release was already
                // attempted.
                this.m_weakPtr = null;
            }
            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            return;
        }

        internal unsafe FilteredWorksetCollector* getValidPtr()
        {
            Module1.validateManagedInstance(this.m_weakPtr);
            FilteredWorksetCollector* filteredWorksetCollectorPointer;
            filteredWorksetCollectorPointer = (FilteredWorksetCollector*)Module1.evbq((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance(filteredWorksetCollectorPointer);
            return filteredWorksetCollectorPointer;
        }
    }
}
