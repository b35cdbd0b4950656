/*
 * Enumerator over a CurtainSystemTypeSet whose native iterator block is set up by
 * CurtainSystemTypeSetReverseBegin. The block lives in m_pIterator from the base MoveNext's first
 * call, which reaches newIterator, until deleteIterator frees it on Reset.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    internal partial class CurtainSystemTypeSetIteratorReverse : CurtainSystemTypeSetIterator
    {
        private unsafe Native.Layouts.SizedBlock16_11* m_pIterator;

        internal unsafe CurtainSystemTypeSetIteratorReverse(CurtainSystemTypeSet pContainer) : base(pContainer)
        {
            // A null start makes the first MoveNext allocate the iterator.
            m_pIterator = null;
        }

        private void OnDisposing()
        {
        }

        private protected override unsafe void newIterator()
        {
            Native.Layouts.SizedBlock16_11* ptr;
            Native.Layouts.SizedBlock16_11* result;
            // Existing iterators are freed first so that rebuilding does not leak the earlier
            // block.
            if (hasIterator())
            {
                deleteIterator();
            }
            // When @new gives null, null is stored and CurtainSystemTypeSetReverseBegin is not
            // called.
            ptr = (Native.Layouts.SizedBlock16_11*)NativeMethods.@new(16uL);
            bool completed = false;
            try
            {
                if (ptr != null)
                {
                    NativeMethods.CurtainSystemTypeSetReverseBegin((Native.Layouts.NativeSlotL*)container(), ptr);
                    result = ptr;
                    completed = true;
                }
                else
                {
                    result = null;
                    completed = true;
                }
            }
            finally
            {
                // Only a throw from the reverse begin call leaves completed false. The block is
                // deleted and m_pIterator keeps its prior value.
                if (!completed)
                {
                    NativeMethods.delete(ptr);
                }
            }
            m_pIterator = result;
        }

        private protected override unsafe void deleteIterator()
        {
            // The guard makes repeated deletion a no-op, and the null assignment records the
            // release.
            if (hasIterator())
            {
                NativeMethods.delete(m_pIterator);
                m_pIterator = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally guarantees base.Dispose(true) after OnDisposing, even if it throws.
                try
                {
                    OnDisposing();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
}
