using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class TriangulatedShellWeakPtr: IDisposable
    {
        unsafe private void deleteWeakPointer()
        {
            try
            {
                NativeBlock1062* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    NativeMethods.deleteProxyLink(weakPtr, 1u);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        #region IDisposable Members
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.deleteWeakPointer();
            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            return;
        }
        #endregion
        unsafe internal TriangulatedShellComponent* getValidPtr()
        {
            NativeMethods.validateManagedInstance((void*)this.m_weakPtr);
            TriangulatedShellComponent* pTriangulatedShellComponent1 = (TriangulatedShellComponent*)NativeMethods.getObjectUnsafe((ProxyLink*)this.m_weakPtr);
            NativeMethods.validateNativeInstance((void*)pTriangulatedShellComponent1);
            return pTriangulatedShellComponent1;
        }

        #region Private Fields
        private unsafe NativeBlock1062* m_weakPtr;
        #endregion
    }
}
