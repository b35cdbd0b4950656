/*
 * Holds a native NativeStruct44 weak pointer used by ExportLinetypeTable as its fallback route to
 * a native table. The constructor starts it null. Both Dispose(true) and Dispose(false) delete the
 * weak pointer through DeleteLinetypeTableWeakPointer when it is set, and then clear the field.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal partial class LinetypeTableWeakHandle : IDisposable
    {
        /// <summary>
        /// Weak pointer to the native linetype table; null before assignment and after deletion.
        /// </summary>
        private unsafe NativeStruct44* m_weakPtr;

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Unlike the export wrappers, both branches release the weak pointer the same way.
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

        internal unsafe LinetypeTableWeakHandle()
        {
            this.m_weakPtr = null;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                // Skips the native call when the pointer is already null, so repeated disposal
                // does nothing.
                NativeStruct44* m_weakPtr = this.m_weakPtr;
                if (m_weakPtr != null)
                {
                    NativeMethods.DeleteLinetypeTableWeakPointer(m_weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in finally, so the field is null even if the native delete throws.
                this.m_weakPtr = null;
            }
        }
    }
}
