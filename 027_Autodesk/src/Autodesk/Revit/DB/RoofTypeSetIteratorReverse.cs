using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An iterator which can move the reverse direction over the elements in the set.
    /// </summary>
    internal partial class RoofTypeSetIteratorReverse : RoofTypeSetIterator
    {
        /// <summary>
        /// Managed cleanup is empty. base.Dispose runs in a finally, so the base class always gets
        /// its turn.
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
        /// Constructs a RoofTypeSetIteratorReverse
        /// </summary>
        /// <param name="pContainer">A pointer to the set that this class contains.</param>
        internal unsafe RoofTypeSetIteratorReverse(RoofTypeSet pContainer)
            : base(pContainer)
        {
            // The iterator starts as null, the same state deleteIterator restores.
            m_pIterator = null;
        }

        /// <summary>
        /// The previous iterator is released before a new one is built, so repeated calls do not
        /// accumulate native blocks.
        /// </summary>
        private protected unsafe override void newIterator()
        {
            if (hasIterator()) deleteIterator();

            // This allocates a 16-byte native block that RoofTypeSetReverseBegin fills in place
            // with the reverse starting position.
            var pNewRetVal = (SizedBlock16_36*)NativeModule.@new(16UL);
            SizedBlock16_36* pIterator;
            // The flag stays false if the native begin throws, so the finally deletes the block.
            bool bConstructed = false;

            try
            {
                if (pNewRetVal != null)
                {
                    NativeModule.RoofTypeSetReverseBegin((NativeRoofTypeBase*)container(), pNewRetVal);
                    pIterator = pNewRetVal;
                }
                else
                {
                    // A null allocation gives a null iterator without throwing.
                    pIterator = null;
                }
                bConstructed = true;
            }
            finally
            {
                if (!bConstructed) NativeModule.delete(pNewRetVal);
            }

            // The field is set only after a successful build, so no partly built iterator is ever
            // stored.
            m_pIterator = pIterator;
        }

        private protected unsafe override void deleteIterator()
        {
            // A missing iterator is a no-op, so this can be called on any state.
            if (!hasIterator()) return;

            NativeModule.delete(m_pIterator);
            m_pIterator = null;
        }

        /// <summary>
        /// A backward IEnumerable iterator for iterating over the wrapped native set collection in a backwards direction.
        /// </summary>
        private unsafe SizedBlock16_36* m_pIterator;
    }
}
