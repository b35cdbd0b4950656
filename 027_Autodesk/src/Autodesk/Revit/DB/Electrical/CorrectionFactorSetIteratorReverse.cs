/*
 * Walks a CorrectionFactorSet from its end, with the same lifecycle as the forward iterator but a
 * Block16Record12 block filled by CorrectionFactorSetReverseBegin. newIterator drops any held
 * block, takes a new one from Module1.@new, and stores it only after the reverse-begin call has
 * filled it. deleteIterator returns the block to Module1.delete and nulls the field. Dispose runs
 * deleteIterator on both the disposing and finalizer paths, then calls the base class.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Resources;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Shell;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Electrical
{
    internal partial class CorrectionFactorSetIteratorReverse : CorrectionFactorSetIterator
    {
        /// <summary>
        /// Holds null or a Block16Record12 that CorrectionFactorSetReverseBegin has set up for the
        /// container.
        /// </summary>
        private unsafe global::Native.Layouts.Block16Record12* m_pIterator;

        // initialization
        internal unsafe CorrectionFactorSetIteratorReverse(CorrectionFactorSet pContainer)
          : base(pContainer)
        {
              m_pIterator = (global::Native.Layouts.Block16Record12*)null;
        }

        // misc
        private protected override unsafe void newIterator()
        {
            global::Native.Layouts.Block16Record12* pIteratorHold;

            // Releasing the current block first keeps each instance to a single native allocation.
            if (hasIterator())
            {
                deleteIterator();
            }

            pIteratorHold = (global::Native.Layouts.Block16Record12*)global::Module1.@new(16);

            try
            {
                // A null result from Module1.@new skips the reverse-begin call and leaves the
                // field null.
                if (pIteratorHold != null)
                {
                    global::Module1.CorrectionFactorSetReverseBegin((global::Native.Layouts.NativeCorrectionFactorSet*)container(), pIteratorHold);
                    m_pIterator = pIteratorHold;
                }
                else
                    m_pIterator = (global::Native.Layouts.Block16Record12*)null;
            }
            catch
            {
                // If the reverse-begin call throws, the new block is released before rethrowing
                // and m_pIterator is not assigned.
                global::Module1.delete((void*)pIteratorHold);
                throw;
            }
        }
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                global::Module1.delete((void*)m_pIterator);
                // Nulling the field after the block is freed means the field never holds an
                // address that was already released.
                m_pIterator = (global::Native.Layouts.Block16Record12*)null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both the disposing and finalizer paths release the native block, then defer to the
            // base class.
            if (disposing)
            {
                // Whatever deleteIterator does, the finally still hands control to
                // base.Dispose(true).
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    deleteIterator();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
