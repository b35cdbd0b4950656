using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB.Architecture
{
    /// <summary>
    /// An iterator which can move the reverse direction over the elements in the set.
    /// </summary>
    internal partial class RoomTagTypeSetIteratorReverse : RoomTagTypeSetIterator
    {
        /// <summary>
        /// Managed cleanup is empty. base.Dispose runs in a finally so the base class always runs
        /// its cleanup.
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
        /// Constructs a RoomTagTypeSetIteratorReverse
        /// </summary>
        /// <param name="pContainer">A pointer to the set that this class contains.</param>
        internal unsafe RoomTagTypeSetIteratorReverse(RoomTagTypeSet pContainer)
            : base(pContainer)
        {
            // The iterator starts as null, the state deleteIterator also leaves.
            m_pIterator = null;
        }

        /// <summary>
        /// The old iterator is released before a new one is built, so repeated calls leave no
        /// orphaned native blocks.
        /// </summary>
        private protected unsafe override void newIterator()
        {
            if (hasIterator()) deleteIterator();

            // This allocates a 16-byte native block that RoomTagTypeSetReverseBegin fills in place
            // with the reverse starting position.
            var pNewRetVal = (SizedBlock16_07*)NativeModule.@new(16UL);
            SizedBlock16_07* pIterator;
            // The flag stays false if the native begin throws, so the finally deletes the block.
            bool bConstructed = false;

            try
            {
                if (pNewRetVal != null)
                {
                    NativeModule.RoomTagTypeSetReverseBegin((DequeBase*)container(), pNewRetVal);
                    pIterator = pNewRetVal;
                }
                else
                {
                    // A null allocation gives a null iterator and no exception.
                    pIterator = null;
                }
                bConstructed = true;
            }
            finally
            {
                if (!bConstructed) NativeModule.delete(pNewRetVal);
            }

            // The field is assigned only after success, so it never points at an unfilled block.
            m_pIterator = pIterator;
        }

        private protected unsafe override void deleteIterator()
        {
            // With no iterator this returns immediately, so callers need no check.
            if (!hasIterator()) return;

            NativeModule.delete(m_pIterator);
            m_pIterator = null;
        }

        /// <summary>
        /// A backward IEnumerable iterator for iterating over the wrapped native set collection in a backwards direction.
        /// </summary>
        private unsafe SizedBlock16_07* m_pIterator;
    }
}
