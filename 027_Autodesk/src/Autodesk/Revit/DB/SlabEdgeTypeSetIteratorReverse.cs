using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An iterator which can move the reverse direction over the elements in the set.
    /// </summary>
    internal partial class SlabEdgeTypeSetIteratorReverse : SlabEdgeTypeSetIterator
    {
        /// <summary>
        /// Managed cleanup is empty. base.Dispose runs in a finally whichever branch executes.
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
        /// Constructs a SlabEdgeTypeSetIteratorReverse
        /// </summary>
        /// <param name="pContainer">A pointer to the set that this class contains.</param>
        internal unsafe SlabEdgeTypeSetIteratorReverse(SlabEdgeTypeSet pContainer)
            : base(pContainer)
        {
            // The iterator starts as null, the state deleteIterator also restores.
            m_pIterator = null;
        }

        /// <summary>
        /// The previous iterator is deleted before a new one is made, so repeated calls free each
        /// native block.
        /// </summary>
        private protected unsafe override void newIterator()
        {
            if (hasIterator()) deleteIterator();

            // This allocates a 16-byte native block that SlabEdgeTypeSetReverseBegin fills in
            // place with the reverse starting position.
            var pNewRetVal = (SizedBlock16_37*)NativeModule.@new(16UL);
            SizedBlock16_37* pIterator;
            // The flag stays false if the native begin throws, and the finally then deletes the
            // block.
            bool bConstructed = false;

            try
            {
                if (pNewRetVal != null)
                {
                    NativeModule.SlabEdgeTypeSetReverseBegin((NativeSlabEdgeTypeBase*)container(), pNewRetVal);
                    pIterator = pNewRetVal;
                }
                else
                {
                    // A null allocation yields a null iterator without an exception.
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
            // A missing iterator makes this a no-op, so callers need not check first.
            if (!hasIterator()) return;

            NativeModule.delete(m_pIterator);
            m_pIterator = null;
        }

        /// <summary>
        /// A backward IEnumerable iterator for iterating over the wrapped native set collection in a backwards direction.
        /// </summary>
        private unsafe SizedBlock16_37* m_pIterator;
    }
}
