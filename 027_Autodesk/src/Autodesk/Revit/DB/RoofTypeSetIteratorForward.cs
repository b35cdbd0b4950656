using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An iterator which can move in a forward direction over the elements in the set.
    /// </summary>
    internal partial class RoofTypeSetIteratorForward : RoofTypeSetIterator
    {
        /// <summary>
        /// Managed cleanup is empty. base.Dispose still runs in a finally whichever branch is
        /// taken.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                try
                {
                    ReleaseManagedResources();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            else
                base.Dispose(disposing);
        }

        private void ReleaseManagedResources()
        {
        }

        /// <summary>
        /// Constructs a RoofTypeSetIteratorForward.
        /// </summary>
        /// <param name="pContainer">A pointer to the set that this class contains.</param>
        internal unsafe RoofTypeSetIteratorForward(RoofTypeSet pContainer) : base(pContainer)
        {
            // The iterator starts as null, the same state deleteIterator leaves behind.
            m_pIterator = null;
        }

        /// <summary>
        /// Any existing iterator is freed first, so its native block is released before the field
        /// is overwritten.
        /// </summary>
        private protected unsafe override void newIterator()
        {
            if (hasIterator()) deleteIterator();

            // This allocates a 16-byte native block. RoofTypeSetBegin then fills it in place with
            // the set's first position.
            var pNewRetVal = (NativeRoofTypeBase.iterator*)NativeModule.@new(16UL);
            NativeRoofTypeBase.iterator* pIterator;
            // The flag stays false if RoofTypeSetBegin throws, so the finally frees the block
            // instead of leaking it.
            bool bConstructed = false;

            try
            {
                if (pNewRetVal != null)
                {
                    NativeModule.RoofTypeSetBegin((NativeRoofTypeBase*)container(), pNewRetVal);
                    pIterator = pNewRetVal;
                }
                else
                {
                    // A failed allocation leaves the iterator null and throws nothing here.
                    pIterator = null;
                }
                bConstructed = true;
            }
            finally
            {
                if (!bConstructed) NativeModule.delete(pNewRetVal);
            }

            // The field is assigned only after construction completes, so it never holds a
            // half-built iterator.
            m_pIterator = pIterator;
        }

        private protected unsafe override void deleteIterator()
        {
            // With no iterator this does nothing, so Reset and newIterator can call it without
            // checking first.
            if (!hasIterator()) return;
            
            NativeModule.delete(m_pIterator);
            m_pIterator = null;
        }

        /// <summary>
        /// A forward IEnumerable iterator for enumerating over the wrapped native set collection in a forward direction.
        /// </summary>
        private unsafe NativeRoofTypeBase.iterator* m_pIterator;
    }
}
