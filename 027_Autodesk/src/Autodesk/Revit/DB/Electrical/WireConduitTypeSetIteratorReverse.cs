/*
 * Walks a WireConduitTypeSet from its end by holding one Block16Record14 in native memory.
 * newIterator clears any held block, allocates a new one with Module1.@new, and lets
 * WireConduitTypeSetReverseBegin fill it from container(). It stores the block only after that
 * call succeeds. deleteIterator frees the block through Module1.delete and nulls the field, and
 * Dispose forwards to the base class.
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
    internal partial class WireConduitTypeSetIteratorReverse : WireConduitTypeSetIterator
    {
        /// <summary>
        /// Null, or a Block16Record14 that WireConduitTypeSetReverseBegin has set up.
        /// </summary>
        private unsafe global::Native.Layouts.Block16Record14* m_pIterator;

        // initialization
        internal unsafe WireConduitTypeSetIteratorReverse(WireConduitTypeSet pContainer)
          : base(pContainer)
        {
              m_pIterator = (global::Native.Layouts.Block16Record14*)null;
        }

        // misc
        private protected override unsafe void newIterator()
        {
            global::Native.Layouts.Block16Record14* pIteratorHold;

            // Dropping the old block first keeps each instance to one native allocation.
            if (hasIterator())
            {
                deleteIterator();
            }

            pIteratorHold = (global::Native.Layouts.Block16Record14*)global::Module1.@new(16);

            try
            {
                // A null result from Module1.@new leaves the field null, and the reverse-begin
                // call does not run.
                if (pIteratorHold != null)
                {
                    global::Module1.WireConduitTypeSetReverseBegin((global::Native.Layouts.NativeWireConduitTypeSet*)container(), pIteratorHold);
                    m_pIterator = pIteratorHold;
                }
                else
                    m_pIterator = (global::Native.Layouts.Block16Record14*)null;
            }
            catch
            {
                // If the reverse-begin call throws, the block is freed and the exception rethrown,
                // and m_pIterator is not set.
                global::Module1.delete((void*)pIteratorHold);
                throw;
            }
        }
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                global::Module1.delete((void*)m_pIterator);
                // After freeing, the field is set to null so it never keeps a released address.
                m_pIterator = (global::Native.Layouts.Block16Record14*)null;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    // The finally follows an empty try, so base.Dispose(true) always runs.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
