using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An iterator which can move in a forward direction over the elements in the set.
    /// </summary>
    internal partial class SlabEdgeTypeSetIteratorForward : SlabEdgeTypeSetIterator
    {
        /// <summary>
        /// Managed cleanup is empty. base.Dispose runs in a finally so it always executes.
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
        /// Constructs a SlabEdgeTypeSetIteratorForward.
        /// </summary>
        /// <param name="pContainer">A pointer to the set that this class contains.</param>
        internal unsafe SlabEdgeTypeSetIteratorForward(SlabEdgeTypeSet pContainer) : base(pContainer)
        {
            // The iterator starts as null, matching the state deleteIterator leaves.
            m_pIterator = null;
        }

        /// <summary>
        /// An existing iterator is freed first, so its native block is not dropped when the field
        /// is replaced.
        /// </summary>
        private protected unsafe override void newIterator()
        {
            if (hasIterator()) deleteIterator();

            // This allocates a 16-byte native block that SlabEdgeTypeSetBegin fills in place with
            // the first position.
            var pNewRetVal = (NativeSlabEdgeTypeBase.iterator*)NativeModule.@new(16UL);
            NativeSlabEdgeTypeBase.iterator* pIterator;
            // The flag stays false if the native begin throws, so the finally frees the block
            // instead of leaking it.
            bool bConstructed = false;

            try
            {
                if (pNewRetVal != null)
                {
                    NativeModule.SlabEdgeTypeSetBegin((NativeSlabEdgeTypeBase*)container(), pNewRetVal);
                    pIterator = pNewRetVal;
                }
                else
                {
                    // A failed allocation leaves the iterator null and throws nothing.
                    pIterator = null;
                }
                bConstructed = true;
            }
            finally
            {
                if (!bConstructed) NativeModule.delete(pNewRetVal);
            }

            // The field is set only after construction completes, so it never holds a half-built
            // iterator.
            m_pIterator = pIterator;
        }

        private protected unsafe override void deleteIterator()
        {
            // With no iterator this does nothing, so Reset and newIterator can call it
            // unconditionally.
            if (!hasIterator()) return;

            NativeModule.delete(m_pIterator);
            m_pIterator = null;
        }

        /// <summary>
        /// A forward IEnumerable iterator for enumerating over the wrapped native set collection in a forward direction.
        /// </summary>
        private unsafe NativeSlabEdgeTypeBase.iterator* m_pIterator;
    }
}
