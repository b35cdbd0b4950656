using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB.Architecture
{
    /// <summary>
    /// An iterator which can move in a forward direction over the elements in the set.
    /// </summary>
    internal partial class RoomTagTypeSetIteratorForward : RoomTagTypeSetIterator
    {
        /// <summary>
        /// Managed cleanup is empty. base.Dispose runs in a finally whichever branch is taken.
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
        /// Constructs a RoomTagTypeSetIteratorForward.
        /// </summary>
        /// <param name="pContainer">A pointer to the set that this class contains.</param>
        internal unsafe RoomTagTypeSetIteratorForward(RoomTagTypeSet pContainer) : base(pContainer)
        {
            // The iterator starts as null, the same state deleteIterator restores.
            m_pIterator = null;
        }

        /// <summary>
        /// Any current iterator is freed before a new one is stored, so its native block is
        /// released.
        /// </summary>
        private protected unsafe override void newIterator()
        {
            if (hasIterator()) deleteIterator();

            // This allocates a 16-byte native block that RoomTagTypeSetBegin fills in place with
            // the first position.
            var pNewRetVal = (DequeBase.iterator*)NativeModule.@new(16UL);
            DequeBase.iterator* pIterator;
            // The flag stays false if the native begin throws, so the finally frees the block.
            bool bConstructed = false;

            try
            {
                if (pNewRetVal != null)
                {
                    NativeModule.RoomTagTypeSetBegin((DequeBase*)container(), pNewRetVal);
                    pIterator = pNewRetVal;
                }
                else
                {
                    // A failed allocation leaves the iterator null without throwing.
                    pIterator = null;
                }
                bConstructed = true;
            }
            finally
            {
                if (!bConstructed) NativeModule.delete(pNewRetVal);
            }

            // The field is set only after construction finished, so it never holds a half-built
            // iterator.
            m_pIterator = pIterator;
        }

        private protected unsafe override void deleteIterator()
        {
            // With no iterator this is a no-op, so it is fine to call from Reset and newIterator
            // alike.
            if (!hasIterator()) return;

            NativeModule.delete(m_pIterator);
            m_pIterator = null;
        }

        /// <summary>
        /// A forward IEnumerable iterator for enumerating over the wrapped native set collection in a forward direction.
        /// </summary>
        private unsafe DequeBase.iterator* m_pIterator;
    }
}
