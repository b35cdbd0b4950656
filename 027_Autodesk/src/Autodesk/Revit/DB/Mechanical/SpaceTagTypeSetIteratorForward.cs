using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// An iterator which can move in a forward direction over the elements in the set.
    /// </summary>
    internal partial class SpaceTagTypeSetIteratorForward : SpaceTagTypeSetIterator
    {
        /// <summary>
        /// Managed cleanup is empty. base.Dispose runs in a finally so the base class always cleans
        /// up.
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
        /// Constructs a SpaceTagTypeSetIteratorForward.
        /// </summary>
        /// <param name="pContainer">A pointer to the set that this class contains.</param>
        internal unsafe SpaceTagTypeSetIteratorForward(SpaceTagTypeSet pContainer) : base(pContainer)
        {
            // The iterator starts as null, the same state deleteIterator leaves.
            m_pIterator = null;
        }

        /// <summary>
        /// Any existing iterator is released before the replacement is stored, so its native block
        /// is freed.
        /// </summary>
        private protected unsafe override void newIterator()
        {
            if (hasIterator()) deleteIterator();

            // This allocates a 16-byte native block that SpaceTagTypeSetBegin fills in place with
            // the first position.
            var pNewRetVal = (NativeSpaceTagTypeBase.iterator*)NativeModule.@new(16UL);
            NativeSpaceTagTypeBase.iterator* pIterator;
            // The flag stays false if the native begin throws, so the finally frees the block
            // instead of leaking it.
            bool bConstructed = false;

            try
            {
                if (pNewRetVal != null)
                {
                    NativeModule.SpaceTagTypeSetBegin((NativeSpaceTagTypeBase*)container(), pNewRetVal);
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

            // The field is set only after construction completed, so it never holds a half-built
            // iterator.
            m_pIterator = pIterator;
        }

        private protected unsafe override void deleteIterator()
        {
            // With no iterator this does nothing, so it can be called from Reset and newIterator
            // without a check.
            if (!hasIterator()) return;

            NativeModule.delete(m_pIterator);
            m_pIterator = null;
        }

        /// <summary>
        /// A forward IEnumerable iterator for enumerating over the wrapped native set collection in a forward direction.
        /// </summary>
        private unsafe NativeSpaceTagTypeBase.iterator* m_pIterator;
    }
}
