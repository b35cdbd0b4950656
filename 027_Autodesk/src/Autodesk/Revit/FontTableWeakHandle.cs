/*
 * Holds a native weak pointer of type NativeStruct43 for ExportFontTable, which reads the table
 * through it when it owns no table itself. Disposal always deletes the weak pointer, whichever way
 * Dispose(bool) is called, and then clears the field.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal partial class FontTableWeakHandle : IDisposable
    {
        /// <summary>
        /// Native weak pointer; starts null and is set back to null after deletion.
        /// </summary>
        private unsafe NativeStruct43* m_weakPtr;

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same thing, so this handle releases its weak pointer even on
            // the non-disposing path.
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

        internal unsafe FontTableWeakHandle()
        {
            this.m_weakPtr = null;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                // A null pointer is skipped, so deleting twice is harmless.
                NativeStruct43* m_weakPtr = this.m_weakPtr;
                if (m_weakPtr != null)
                {
                    NativeMethods.DeleteFontTableWeakPointer(m_weakPtr, 1u);
                }
            }
            finally
            {
                // The field is cleared in finally, so it is null afterwards even if the native
                // delete throws.
                this.m_weakPtr = null;
            }
        }
    }
}
