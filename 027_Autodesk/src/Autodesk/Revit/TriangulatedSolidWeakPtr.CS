using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class TriangulatedSolidWeakPtr: IDisposable
    {
        unsafe private void deleteWeakPointer()
        {
            try
            {
                NativeBlock107* weakPtr = this.m_weakPtr;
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
        unsafe internal TriangulatedSolidOrShell* getValidPtr()
        {
            NativeMethods.validateManagedInstance((void*)this.m_weakPtr);
            TriangulatedSolidOrShell* pTriangulatedSolidOrShell1 = (TriangulatedSolidOrShell*)NativeMethods.getObjectUnsafe((ProxyLink*)this.m_weakPtr);
            NativeMethods.validateNativeInstance((void*)pTriangulatedSolidOrShell1);
            return pTriangulatedSolidOrShell1;
        }

        #region Private Fields
        private unsafe NativeBlock107* m_weakPtr;
        #endregion
    }
}
