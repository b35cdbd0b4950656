using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    internal partial class AreaTagTypeSetIteratorForward : AreaTagTypeSetIterator
    {
        /// <summary>
        /// The hidden iterator.
        /// </summary>
        private unsafe NativeForwardContainer.iterator* m_pIterator;

        /// <summary>
        /// Internal constructor binds the container with the iterator.
        /// </summary>
        internal unsafe AreaTagTypeSetIteratorForward(AreaTagTypeSet pContainer) : base(pContainer)
        {
            // The class starts with no native iterator, so hasIterator is false until the first
            // MoveNext creates one.
            m_pIterator = null;
        }

        #region Class implementation (hidden from users by "private protected" access modifier)
        /// <summary>
        /// Create a new internal iterator.
        /// </summary>
        private protected override unsafe void newIterator()
        {
            // If a hidden iterator exists, delete it.
            if (hasIterator())
            {
                 // Any previous native iterator is freed first, so calling this twice does not
                 // leave its block allocated.
                 this.deleteIterator();
            }
            // Create a new hidden iterator, if needed.
            NativeForwardContainer.iterator* pTemp = (NativeForwardContainer.iterator*)Module1.@new(16);
            try
            {
                // If the allocation returns null, the field becomes null and hasIterator stays
                // false. MoveNext then reports false instead of reading through null.
                if (null != pTemp)
                {
                    Module1.AreaTagTypeSet_getItrBegin((NativeForwardContainer*)container(), pTemp);
                }
                m_pIterator = pTemp;
            }
            catch
            {
                // If positioning at the beginning throws, the new block is freed before
                // rethrowing. m_pIterator is not set by then, so it never points at that block.
                Module1.delete(pTemp);
                throw;
            }
        }
        /// <summary>
        /// Delete an existing internal iterator.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete(m_pIterator);
                // The field is cleared after deleting, so a second call finds no iterator and does
                // nothing.
                m_pIterator = null;
            }
        }
        #endregion
        #region Custom functions
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    this.deleteIterator();
                }
                finally
                {
                    // 4. To call the super class framework for safety and don't change.
                    base.Dispose(true);
                }
            }
            else
            {
                this.deleteIterator();
                base.Dispose(false);
            }
        }
        #endregion
    }
}
