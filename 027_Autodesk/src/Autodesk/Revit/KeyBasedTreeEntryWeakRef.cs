/*
 * Holds the native weak pointer behind a KeyBasedTreeEntry wrapper and releases it on disposal.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal partial class KeyBasedTreeEntryWeakRef : IDisposable
    {
        // Fields
        private unsafe NativeBlock0272* m_weakPtr;

        // Methods
        private unsafe void deleteWeakPointer()
        {
            // Module1.eggc is called only for a non-null pointer, and the finally block nulls the
            // field, so disposing twice makes one native call.
            try
            {
                NativeBlock0272* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.eggc(weakPtr, 1u);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both flag values take the same path.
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
            GC.SuppressFinalize(this);
        }
    }
}
