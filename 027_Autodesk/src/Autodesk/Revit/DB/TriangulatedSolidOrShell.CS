using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class TriangulatedSolidOrShell: IDisposable
    {
    #region Private Fields

        readonly private Autodesk.Revit.TriangulatedSolidWeakPtr m_wpRefObject;
        private unsafe global::TriangulatedSolidOrShell* m_pOwnedObject;

        #endregion
        #region IDisposable Members

        protected unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::TriangulatedSolidOrShell* orshellPtr1 = this.m_pOwnedObject;
            if (orshellPtr1 != null)
            {
                if (disposing != false)
                {
                    global::TriangulatedSolidOrShell* orshellPtr2 = orshellPtr1;
                    NativeMethods.releaseNativeResources(orshellPtr2);
                    NativeMethods.delete((void*)orshellPtr2);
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
        unsafe private protected global::TriangulatedSolidOrShell* getNativeObject()
        {
            global::TriangulatedSolidOrShell* pTriangulatedSolidOrShell1;
            global::TriangulatedSolidOrShell* orshellPtr1 = this.m_pOwnedObject;
            if (orshellPtr1 != null)
            {
                pTriangulatedSolidOrShell1 = (global::TriangulatedSolidOrShell*)orshellPtr1;
            }
            else
            {
                pTriangulatedSolidOrShell1 = (global::TriangulatedSolidOrShell*)this.m_wpRefObject.getValidPtr();
            }
            return (global::TriangulatedSolidOrShell*)pTriangulatedSolidOrShell1;
        }

        #endregion

        #region Internal Methods

        unsafe internal global::TriangulatedSolidOrShell* getNativeObjectAsTriangulatedSolidOrShell()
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
