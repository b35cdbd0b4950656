/*
 * Walks a WireConduitTypeSet from its start by holding one native iterator block. newIterator
 * releases any existing block, takes a new one from Module1.@new, and has WireConduitTypeSetBegin
 * fill it using the set from container(). The block is kept in m_pIterator only after that call
 * returns. deleteIterator hands it to Module1.delete and clears the field, and Dispose forwards to
 * the base class.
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
    internal partial class WireConduitTypeSetIteratorForward : WireConduitTypeSetIterator
    {
        /// <summary>
        /// Null, or a block that WireConduitTypeSetBegin has filled for the container.
        /// </summary>
        private unsafe global::Native.Layouts.NativeWireConduitTypeSet.iterator* m_pIterator;

        // initialization
        internal unsafe WireConduitTypeSetIteratorForward(WireConduitTypeSet pContainer)
          : base(pContainer)
        {
              m_pIterator = (global::Native.Layouts.NativeWireConduitTypeSet.iterator*)null;
        }

        // misc
        private protected override unsafe void newIterator()
        {
            global::Native.Layouts.NativeWireConduitTypeSet.iterator* pIteratorHold;

            // Freeing the current block first means calling newIterator again does not lose the
            // pointer to the earlier block.
            if (hasIterator())
            {
                deleteIterator();
            }

            pIteratorHold = (global::Native.Layouts.NativeWireConduitTypeSet.iterator*)global::Module1.@new(16);

            try
            {
                if (pIteratorHold != null)
                {
                    // The field is assigned only after this call completes, so a throw here never
                    // leaves it pointing at the new block.
                    global::Module1.WireConduitTypeSetBegin((global::Native.Layouts.NativeWireConduitTypeSet*)container(), pIteratorHold);
                    m_pIterator = pIteratorHold;
                }
                else
                    m_pIterator = (global::Native.Layouts.NativeWireConduitTypeSet.iterator*)null;
            }
            catch
            {
                // Nothing else refers to this block yet, so it is released here before the
                // exception continues outward.
                global::Module1.delete((void*)pIteratorHold);
                throw;
            }
        }
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                global::Module1.delete((void*)m_pIterator);
                // Resetting the field after delete means it never refers to freed memory.
                m_pIterator = (global::Native.Layouts.NativeWireConduitTypeSet.iterator*)null;
            }
        }

        /// <summary>
        /// The attribute opts this method in to seeing corrupted-state exceptions, which the .NET
        /// Framework otherwise hides from managed handlers.
        /// </summary>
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
                    // With an empty try, the finally runs base.Dispose(true) every time.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
