/*
 * Walks a WireMaterialTypeSet from its start by holding one native iterator block. newIterator
 * frees any existing block, allocates a new one with Module1.@new, and has
 * WireMaterialTypeSetBegin fill it using the set from container(). m_pIterator receives the block
 * only after that call returns. deleteIterator passes it to Module1.delete and resets the field,
 * and Dispose forwards to the base class.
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
    internal partial class WireMaterialTypeSetIteratorForward : WireMaterialTypeSetIterator
    {
        /// <summary>
        /// Either null or a block that WireMaterialTypeSetBegin has prepared for the container.
        /// </summary>
        private unsafe global::Native.Layouts.NativeWireMaterialTypeSet.iterator* m_pIterator;

        // initialization
        internal unsafe WireMaterialTypeSetIteratorForward(WireMaterialTypeSet pContainer)
          : base(pContainer)
        {
              m_pIterator = (global::Native.Layouts.NativeWireMaterialTypeSet.iterator*)null;
        }

        // misc
        private protected override unsafe void newIterator()
        {
            global::Native.Layouts.NativeWireMaterialTypeSet.iterator* pIteratorHold;

            // Releasing the previous block first means a repeated newIterator call does not drop
            // the only pointer to it.
            if (hasIterator())
            {
                deleteIterator();
            }

            pIteratorHold = (global::Native.Layouts.NativeWireMaterialTypeSet.iterator*)global::Module1.@new(16);

            try
            {
                if (pIteratorHold != null)
                {
                    // The field is not assigned until this call returns, so if it throws the field
                    // is never set to the new block.
                    global::Module1.WireMaterialTypeSetBegin((global::Native.Layouts.NativeWireMaterialTypeSet*)container(), pIteratorHold);
                    m_pIterator = pIteratorHold;
                }
                else
                    m_pIterator = (global::Native.Layouts.NativeWireMaterialTypeSet.iterator*)null;
            }
            catch
            {
                // The block is freed here because nothing else holds it yet; the exception then
                // continues unchanged.
                global::Module1.delete((void*)pIteratorHold);
                throw;
            }
        }
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                global::Module1.delete((void*)m_pIterator);
                // Clearing the field after delete means it no longer names memory that was
                // released.
                m_pIterator = (global::Native.Layouts.NativeWireMaterialTypeSet.iterator*)null;
            }
        }

        /// <summary>
        /// The attribute lets this method's handlers see corrupted-state exceptions that the .NET
        /// Framework otherwise does not deliver to them.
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
                    // The empty try means this finally always reaches base.Dispose(true).
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
