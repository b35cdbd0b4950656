using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class SolidCurveIntersectionWeakPtr : IDisposable
    {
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
        unsafe private void deleteWeakPointer()
        {
            try
            {
                NativeBlock083* weakPtr = this.m_weakPtr;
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
        unsafe internal SolidCurveIntersection* getValidPtr()
        {
            NativeMethods.validateManagedInstance((void*)this.m_weakPtr);
            SolidCurveIntersection* intersectionPtr1 = (SolidCurveIntersection*)NativeMethods.getObjectUnsafe((ProxyLink*)this.m_weakPtr);
            NativeMethods.validateNativeInstance((void*)intersectionPtr1);
            return intersectionPtr1;
        }

        #region Private Fields
        private unsafe NativeBlock083* m_weakPtr;
        #endregion
    }
}
