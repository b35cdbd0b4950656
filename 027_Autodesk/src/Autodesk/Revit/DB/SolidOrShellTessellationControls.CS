using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class SolidOrShellTessellationControls: IDisposable
    {
        #region Private Fields

        private unsafe global::SolidOrShellTessellationControls* m_pOwnedObject;

        #endregion
        #region IDisposable Members

        protected unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::SolidOrShellTessellationControls* controlsPtr1 = this.m_pOwnedObject;
            if (controlsPtr1 != null)
            {
                if (disposing != false)
                {
                    NativeMethods.delete((void*)controlsPtr1);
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
        #region Protected Method
        unsafe private protected global::SolidOrShellTessellationControls* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        #endregion
        #region Internal Methods
        unsafe internal global::SolidOrShellTessellationControls* getNativeObjectAsSolidOrShellTessellationControls()
        {
            return this.getNativeObject();
        }
        #endregion
        [HandleProcessCorruptedStateExceptions]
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
