using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class TriangulatedShellComponent: IDisposable
    {
    #region Private Fields

        readonly private Autodesk.Revit.TriangulatedShellWeakPtr m_wpRefObject;
        private unsafe global::TriangulatedShellComponent* m_pOwnedObject;

        #endregion
        #region IDisposable Members

        protected unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::TriangulatedShellComponent* componentPtr1 = this.m_pOwnedObject;
            if (componentPtr1 != null)
            {
                if (disposing != false)
                {
                    global::TriangulatedShellComponent* componentPtr2 = componentPtr1;
                    NativeMethods.releaseNativeResources(componentPtr2);
                    NativeMethods.delete((void*)componentPtr2);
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
        #region Protected Methods
        unsafe private protected global::TriangulatedShellComponent* getNativeObject()
        {
            global::TriangulatedShellComponent* pTriangulatedShellComponent1;
            global::TriangulatedShellComponent* componentPtr1 = this.m_pOwnedObject;
            if (componentPtr1 != null)
            {
                pTriangulatedShellComponent1 = (global::TriangulatedShellComponent*)componentPtr1;
            }
            else
            {
                pTriangulatedShellComponent1 = (global::TriangulatedShellComponent*)this.m_wpRefObject.getValidPtr();
            }
            return (global::TriangulatedShellComponent*)pTriangulatedShellComponent1;
        }

        #endregion

        #region Internal Methods

        unsafe internal global::TriangulatedShellComponent* getNativeObjectAsTriangulatedShellComponent()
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
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    this.m_wpRefObject.Dispose();
                }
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
