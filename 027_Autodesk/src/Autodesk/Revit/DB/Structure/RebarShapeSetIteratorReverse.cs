using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// An iterator which can move the reverse direction over the elements in the set.
    /// </summary>
    internal partial class RebarShapeSetIteratorReverse : RebarShapeSetIterator
    {
        /// <summary>
        /// Managed cleanup is empty. base.Dispose sits in a finally so it runs even if that step
        /// throws.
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
        /// Constructs a RebarShapeSetIteratorReverse
        /// </summary>
        /// <param name="pContainer">A pointer to the set that this class contains.</param>
        internal unsafe RebarShapeSetIteratorReverse(RebarShapeSet pContainer)
            : base(pContainer)
        {
            // The iterator starts as null, matching the state deleteIterator leaves.
            m_pIterator = null;
        }

        /// <summary>
        /// An existing iterator is deleted first, so its native block is not lost when the field is
        /// replaced.
        /// </summary>
        private protected unsafe override void newIterator()
        {
            if (hasIterator()) deleteIterator();

            // This allocates a 16-byte native block that RebarShapeSetReverseBegin fills in place
            // with the reverse starting position.
            var pNewRetVal = (Block16Record01*)NativeModule.@new(16UL);
            Block16Record01* pIterator;
            // The flag stays false if the native begin throws, and the finally then frees the
            // block.
            bool bConstructed = false;

            try
            {
                if (pNewRetVal != null)
                {
                    NativeModule.RebarShapeSetReverseBegin((NativeRebarShapeSet*)container(), pNewRetVal);
                    pIterator = pNewRetVal;
                }
                else
                {
                    // A null allocation yields a null iterator and no exception.
                    pIterator = null;
                }
                bConstructed = true;
            }
            finally
            {
                if (!bConstructed) NativeModule.delete(pNewRetVal);
            }

            // The field is assigned only once construction succeeded, so it never points at an
            // unfilled block.
            m_pIterator = pIterator;
        }

        private protected unsafe override void deleteIterator()
        {
            // With no iterator this returns at once, so callers need not check beforehand.
            if (!hasIterator()) return;

            NativeModule.delete(m_pIterator);
            m_pIterator = null;
        }

        /// <summary>
        /// A backward IEnumerable iterator for iterating over the wrapped native set collection in a backwards direction.
        /// </summary>
        private unsafe Block16Record01* m_pIterator;
    }
}
