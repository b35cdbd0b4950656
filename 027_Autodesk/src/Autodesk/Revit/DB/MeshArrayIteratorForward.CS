using System.Runtime.InteropServices;
using Native.Std70;

namespace Autodesk.Revit.DB
{
    internal partial class MeshArrayIteratorForward : MeshArrayIterator
    {
        unsafe internal MeshArrayIteratorForward(MeshArray pContainer)
            : base(pContainer)
        {
            this.m_pIterator = null;
        }

        private protected override unsafe void newIterator()
        {
            if (this.hasIterator())
            {
                this.deleteIterator();
            }
            NativeForwardMeshIterator* iTPtr1 = (NativeForwardMeshIterator*)NativeMethods.@new(8UL);
            bool completed = false;
            NativeForwardMeshIterator* iterator;
            try
            {
                if (iTPtr1 != null)
                {
                    NativeHandle14* pContainer = this.container();
                    *((long*)iTPtr1) = *((long*)pContainer);
                    iterator = iTPtr1;
                }
                else
                {
                    iterator = null;
                }
                completed = true;
            }
            finally
            {
                if (!completed)
                {
                    NativeMethods.delete((void*)iTPtr1);
                }
            }
            this.m_pIterator = iterator;
            return;
        }

        private protected override unsafe void deleteIterator()
        {
            if (this.hasIterator())
            {
                NativeMethods.delete((void*)this.m_pIterator);
                this.m_pIterator = null;
            }
            return;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                base.Dispose(false);
            }
            else
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            return;
        }

        private unsafe NativeForwardMeshIterator* m_pIterator;
    }
}
