/*
 * Walks a LevelTypeSet from last to first element through a native iterator. newIterator releases
 * any current iterator, allocates a native block and sets it at the reverse start of the container
 * through LevelSetReverseBegin. It then stores the block in m_pIterator. deleteIterator frees the
 * block and resets the pointer. These overrides are what MoveNext and Reset in
 * LevelTypeSetIterator invoke.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Utility;
using Native;
using Native.Layouts;


namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Iterates through all the LevelType in a LevelTypeSet in the reverse order.
    /// </summary>
    internal partial class LevelTypeSetIteratorReverse : LevelTypeSetIterator
    {
        /// <summary>
        /// Holds the reverse iterator block. Null means no iteration is in progress.
        /// </summary>
        private unsafe SizedBlock16_28* m_pIterator;

        internal unsafe LevelTypeSetIteratorReverse(LevelTypeSet pContainer)
            : base(pContainer)
        {
            // Null here makes the first MoveNext create the iterator.
            this.m_pIterator = null;
        }

        #region IDisposable [internal members]

        private void DisposeImpl()
        {
        }
        #endregion
        #region LevelTypeSetIterator [overrides]
        private protected override unsafe void newIterator()
        {
            SizedBlock16_28* pIterator;
            SizedBlock16_28* iterator;
            bool fail;

            if (this.hasIterator())
            {
                // Releasing the existing block before allocating a new one avoids leaking it.
                this.deleteIterator();
            }

            pIterator = (SizedBlock16_28*) Module1.@new(0x10u);

            fail = true;
            try
            {
                if (pIterator != null)
                {
                    // Positions the iterator at the reverse start, so MoveNext yields elements
                    // last to first.
                    Module1.LevelSetReverseBegin((LevelNativeSet*)this.container(), pIterator);

                    iterator = pIterator;
                }
                else
                {
                    // If allocation returned null, no iterator is kept and the calling MoveNext
                    // returns false.
                    iterator = null;
                }
                // fail is cleared only after LevelSetReverseBegin returns. On an exception, the
                // finally block frees the new block.
                fail = false;
            }
            finally
            {
                if (fail)
                {
                    Module1.delete((void*)pIterator);
                }
            }
            this.m_pIterator = iterator;
        }

        private protected override unsafe void deleteIterator()
        {
            if (this.hasIterator())
            {
                Module1.delete((void*)this.m_pIterator);
                // Resetting to null makes a repeated delete do nothing instead of freeing the
                // block again.
                this.m_pIterator = null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (!disposing)
            {
                base.Dispose(false);
            }
            else
            {
                try
                {
                    this.DisposeImpl();
                }
                finally
                {
                    // Base disposal sits in finally so it still runs if DisposeImpl throws.
                    base.Dispose(true);
                }
            }
            return;
        }
        #endregion
    }
}
