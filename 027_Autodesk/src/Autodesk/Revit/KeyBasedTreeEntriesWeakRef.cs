/*
 * Holds the native weak pointer used by a KeyBasedTreeEntries wrapper and releases it on disposal,
 * whichever flag is passed.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal partial class KeyBasedTreeEntriesWeakRef : IDisposable
    {
        // Fields
        private unsafe NativeKeyBasedTreeEntriesLink* m_weakPtr;

        // Methods
        private unsafe void deleteWeakPointer()
        {
            // The field is cleared in the finally block, so a throw from Module1.eggd still leaves
            // it null and a repeated call skips the native call.
            try
            {
                NativeKeyBasedTreeEntriesLink* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.eggd(weakPtr, 1u);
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
            // Removes this object from finalization after explicit disposal.
            GC.SuppressFinalize(this);
        }
    }
}
