using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class TriangleInShellComponent: IDisposable
    {
    #region Private Fields

        readonly private Autodesk.Revit.TriangleInShellWeakPtr m_wpRefObject;
        private unsafe global::TriangleInShellComponent* m_pOwnedObject;

        #endregion
        #region IDisposable Members

        protected unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::TriangleInShellComponent* componentPtr1 = this.m_pOwnedObject;
            if (componentPtr1 != null)
            {
                if (disposing != false)
                {
                    global::TriangleInShellComponent* componentPtr2 = componentPtr1;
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
        unsafe private protected global::TriangleInShellComponent* getNativeObject()
        {
            global::TriangleInShellComponent* pTriangleInShellComponent1;
            global::TriangleInShellComponent* componentPtr1 = this.m_pOwnedObject;
            if (componentPtr1 != null)
            {
                pTriangleInShellComponent1 = (global::TriangleInShellComponent*)componentPtr1;
            }
            else
            {
                pTriangleInShellComponent1 = (global::TriangleInShellComponent*)this.m_wpRefObject.getValidPtr();
            }
            return (global::TriangleInShellComponent*)pTriangleInShellComponent1;
        }

        #endregion

        #region Internal Methods

        unsafe internal global::TriangleInShellComponent* getNativeObjectAsTriangleInShellComponent()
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
