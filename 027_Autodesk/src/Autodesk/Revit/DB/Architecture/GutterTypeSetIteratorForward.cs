/*
 * Walks a GutterTypeSet from front to back using a native iterator. newIterator frees any iterator
 * already held, allocates a new native block and positions it at the start of the container
 * through GutterSetBegin. The pointer is kept in m_pIterator. deleteIterator frees that block and
 * clears the pointer, and both methods override GutterTypeSetIterator members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Utility;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB.Architecture
{
    internal partial class GutterTypeSetIteratorForward : GutterTypeSetIterator
    {
        /// <summary>
        /// Native iterator owned by this object. It is null until newIterator succeeds, and again
        /// after deleteIterator.
        /// </summary>
        private unsafe GutterNativeSet.iterator* m_pIterator;

        internal unsafe GutterTypeSetIteratorForward(GutterTypeSet pContainer)
            : base(pContainer)
        {
            // Starting at null means the first newIterator call has nothing to free.
            this.m_pIterator = null;
        }

        #region IDisposable [internal members]

        private void DisposeImpl()
        {
        }
        #endregion
        #region GutterTypeSetIterator [overrides]
        private protected override unsafe void newIterator()
        {
            GutterNativeSet.iterator* pIterator;
            GutterNativeSet.iterator* iterator;
            bool fail;

            // The old block is freed before it is replaced, so calling newIterator again does not
            // leak it.
            if (this.hasIterator())
            {
                this.deleteIterator();
            }
            pIterator = (GutterNativeSet.iterator*) Module1.@new(0x10u);

            // fail stays true until GutterSetBegin returns. If that call throws, the finally block
            // frees the new block and the exception carries on.
            fail = true;
            try
            {
                if (pIterator != null)
                {
                    Module1.GutterSetBegin((GutterNativeSet*)this.container(), pIterator);
                    iterator = pIterator;
                }
                else
                {
                    // If the allocation returned null, the object is left with no iterator.
                    iterator = null;
                }
                fail = false;
            }
            finally
            {
                if (fail)
                    Module1.delete((void*)pIterator);
            }
            this.m_pIterator = iterator;
        }

        private protected override unsafe void deleteIterator()
        {
            if (this.hasIterator())
            {
                Module1.delete((void*)this.m_pIterator);
                // Clearing the pointer stops a later deleteIterator or newIterator from freeing
                // the same block twice.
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
                    // This sits in finally so base cleanup still runs if DisposeImpl throws.
                    base.Dispose(true);
                }
            }
        }

        #endregion
    }
}
