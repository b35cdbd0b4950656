/*
 * Walks a WireMaterialTypeSet from its end by keeping one SizedBlock16_19 in native memory,
 * obtained from Module1.@new and released with Module1.delete. newIterator discards any held
 * block, allocates a new one, and lets WireMaterialTypeSetReverseBegin fill it from container().
 * It stores the block in m_pIterator only once that call succeeds. deleteIterator frees the block
 * and nulls the field, and Dispose forwards to the base class.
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
    internal partial class WireMaterialTypeSetIteratorReverse : WireMaterialTypeSetIterator
    {
        /// <summary>
        /// Null, or a SizedBlock16_19 already filled by WireMaterialTypeSetReverseBegin.
        /// </summary>
        private unsafe global::Native.Layouts.SizedBlock16_19* m_pIterator;

        // initialization
        internal unsafe WireMaterialTypeSetIteratorReverse(WireMaterialTypeSet pContainer)
          : base(pContainer)
        {
              m_pIterator = (global::Native.Layouts.SizedBlock16_19*)null;
        }

        // misc
        private protected override unsafe void newIterator()
        {
            global::Native.Layouts.SizedBlock16_19* pIteratorHold;

            // Removing the old block first keeps at most one native block per instance.
            if (hasIterator())
            {
                deleteIterator();
            }

            pIteratorHold = (global::Native.Layouts.SizedBlock16_19*)global::Module1.@new(16);

            try
            {
                // If Module1.@new yields null, the reverse-begin call is skipped and the field
                // stays null.
                if (pIteratorHold != null)
                {
                    global::Module1.WireMaterialTypeSetReverseBegin((global::Native.Layouts.NativeWireMaterialTypeSet*)container(), pIteratorHold);
                    m_pIterator = pIteratorHold;
                }
                else
                    m_pIterator = (global::Native.Layouts.SizedBlock16_19*)null;
            }
            catch
            {
                // A failed reverse-begin call still has its block released before the exception is
                // rethrown.
                global::Module1.delete((void*)pIteratorHold);
                throw;
            }
        }
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                global::Module1.delete((void*)m_pIterator);
                // Nulling the field after freeing means it never keeps a released address.
                m_pIterator = (global::Native.Layouts.SizedBlock16_19*)null;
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
                    // Since the try is empty, this finally runs base.Dispose(true) every time.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
