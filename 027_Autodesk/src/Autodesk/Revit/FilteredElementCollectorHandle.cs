/*
 * Wraps one native collector pointer so it can be released through Dispose or the release hooks,
 * and resolved to a checked FilteredElementCollector before use. Dispose(bool), ReleaseOnDestruct
 * and ReleaseOnFinalize all go through deleteWeakPointer, which clears the field so later releases
 * skip the native call. getValidPtr validates both the stored pointer and the one Module1.evbq
 * resolves from it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class FilteredElementCollectorHandle : IDisposable
    {
        private unsafe NativeFilteredElementCollector* m_weakPtr;
        internal unsafe FilteredElementCollectorHandle()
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

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeFilteredElementCollector* cbxPointer;
                cbxPointer = this.m_weakPtr;
                if (cbxPointer != null)
                {
                    void* pvoid;
                    pvoid = Module1.cvhx(cbxPointer, 1u);
                }
            }
            finally
            {
                // Clearing in finally keeps the field null even when the native release throws, so
                // a second Dispose never passes the same pointer back.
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

        internal unsafe FilteredElementCollector* getValidPtr()
        {
            Module1.validateManagedInstance(this.m_weakPtr);
            FilteredElementCollector* filteredElementCollectorPointer;
            filteredElementCollectorPointer = (FilteredElementCollector*)Module1.evbq((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance(filteredElementCollectorPointer);
            return filteredElementCollectorPointer;
        }
    }
}
