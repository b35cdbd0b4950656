using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class Outline : IDisposable
    {
        #region IDisposable Members

        protected unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::Outline* outlinePtr1 = this.m_pOwnedObject;
            if (outlinePtr1 != null)
            {
                if (disposing != false)
                {
                    NativeMethods.deleteWithAlignment((void*)outlinePtr1);
                }
                else if (NativeMethods.getApplication() != null)
                {
                    NativeMethods.deferDelete(NativeMethods.getDeferredDeleter(NativeMethods.getApplication()), this.m_pOwnedObject);
                }
                this.m_pOwnedObject = null;
            }
            return;
        }

        #endregion

        #region Private Fields

        private unsafe global::Outline* m_pOwnedObject;

        #endregion

        #region Protected Method
        private protected unsafe global::Outline* getNativeObject()
        {
            return this.m_pOwnedObject;
        }
        #endregion

        internal unsafe global::Outline* getNativeObjectAsOutline()
        {
            return this.m_pOwnedObject;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.ReleaseUnmanagedResources(false);
            }
            else
            {
                this.ReleaseUnmanagedResources(true);
            }
            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            return;
        }
    }
}
