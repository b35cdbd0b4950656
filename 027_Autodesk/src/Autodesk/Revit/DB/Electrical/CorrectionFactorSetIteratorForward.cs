/*
 * Walks a CorrectionFactorSet from its start by holding one iterator block in native memory, which
 * is allocated and freed through Module1. newIterator releases any block already held, allocates a
 * new one, and has CorrectionFactorSetBegin fill it from the set that container() returns.
 * deleteIterator hands the block back to Module1.delete. m_pIterator is the only state the methods
 * share, and Dispose calls deleteIterator before the base class releases its own state.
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
    internal partial class CorrectionFactorSetIteratorForward : CorrectionFactorSetIterator
    {
        /// <summary>
        /// Holds either null or a block that CorrectionFactorSetBegin has already filled;
        /// newIterator never stores a block whose setup threw.
        /// </summary>
        private unsafe global::Native.Layouts.NativeCorrectionFactorSet.iterator* m_pIterator;

        // initialization
        internal unsafe CorrectionFactorSetIteratorForward(CorrectionFactorSet pContainer)
          : base(pContainer)
        {
              m_pIterator = (global::Native.Layouts.NativeCorrectionFactorSet.iterator*)null;
        }

        // misc
        private protected override unsafe void newIterator()
        {
            global::Native.Layouts.NativeCorrectionFactorSet.iterator* pIteratorHold;

            // Freeing the earlier block first means a repeated newIterator call does not lose the
            // only pointer to it.
            if (hasIterator())
            {
                deleteIterator();
            }

            pIteratorHold = (global::Native.Layouts.NativeCorrectionFactorSet.iterator*)global::Module1.@new(16);

            try
            {
                if (pIteratorHold != null)
                {
                    // The field is assigned only after this call returns. If the call throws, the
                    // catch below frees the block and the field never points at it.
                    global::Module1.CorrectionFactorSetBegin((global::Native.Layouts.NativeCorrectionFactorSet*)container(), pIteratorHold);
                    m_pIterator = pIteratorHold;
                }
                else
                    m_pIterator = (global::Native.Layouts.NativeCorrectionFactorSet.iterator*)null;
            }
            catch
            {
                // Nothing else holds this address yet, so it is freed here before the same
                // exception is rethrown.
                global::Module1.delete((void*)pIteratorHold);
                throw;
            }
        }
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                global::Module1.delete((void*)m_pIterator);
                // Clearing the field after delete means it never keeps an address that was already
                // passed to delete.
                m_pIterator = (global::Native.Layouts.NativeCorrectionFactorSet.iterator*)null;
            }
        }

        /// <summary>
        /// The attribute lets this method's handlers see corrupted-state exceptions, which the .NET
        /// Framework otherwise does not deliver to managed handlers.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The native iterator block is freed here, whether called from Dispose or from the
            // finalizer, before the base class releases its own state.
            if (disposing)
            {
                // The finally makes base.Dispose(true) run even when deleteIterator throws.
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
