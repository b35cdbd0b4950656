using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class TriangleInShellWeakPtr : IDisposable
    {
        unsafe internal TriangleInShellWeakPtr()
        {
            this.m_weakPtr = null;
        }

        unsafe private void deleteWeakPointer()
        {
            try
            {
                NativeBlock105* weakPtr = this.m_weakPtr;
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
        unsafe internal void assign(TriangleInShellComponent* pObject)
        {
            this.deleteWeakPointer();
            NativeBlock105* linkPtr1 = (NativeBlock105*)NativeMethods.@new(8UL);
            bool completed = false;
            NativeBlock105* linkPtr2;
            try
            {
                if (linkPtr1 != null)
                {
                    ReferenceableClass* referenceable;
                    if (pObject != null)
                    {
                        referenceable = NativeMethods.asReferenceableClassAlways((ReferenceableClass*)pObject);
                    }
                    else
                    {
                        referenceable = null;
                    }
                    NativeMethods.ctor((ProxyLink*)linkPtr1, referenceable);
                    linkPtr2 = linkPtr1;
                }
                else
                {
                    linkPtr2 = null;
                }
                completed = true;
            }
            finally
            {
                if (!completed)
                {
                    NativeMethods.delete((void*)linkPtr1);
                }
            }
            this.m_weakPtr = linkPtr2;
            return;
        }
        unsafe internal TriangleInShellComponent* getValidPtr()
        {
            NativeMethods.validateManagedInstance((void*)this.m_weakPtr);
            TriangleInShellComponent* pTriangleInShellComponent1 = (TriangleInShellComponent*)NativeMethods.getObjectUnsafe((ProxyLink*)this.m_weakPtr);
            NativeMethods.validateNativeInstance((void*)pTriangleInShellComponent1);
            return pTriangleInShellComponent1;
        }

        #region Private Fields
        private unsafe NativeBlock105* m_weakPtr;
        #endregion
    }
}
