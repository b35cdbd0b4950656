/*
 * Walks a TemperatureRatingTypeSet from its end by keeping one SizedBlock16_16 in native memory,
 * allocated by Module1.@new and freed by Module1.delete. newIterator discards any held block,
 * allocates a new one, and lets TemperatureRatingTypeSetReverseBegin fill it from container(). The
 * block is stored in m_pIterator only after that call succeeds. deleteIterator frees it and nulls
 * the field, and Dispose forwards to the base class.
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
    internal partial class TemperatureRatingTypeSetIteratorReverse : TemperatureRatingTypeSetIterator
    {
        /// <summary>
        /// Null, or a SizedBlock16_16 already prepared by TemperatureRatingTypeSetReverseBegin.
        /// </summary>
        private unsafe global::Native.Layouts.SizedBlock16_16* m_pIterator;

        // initialization
        internal unsafe TemperatureRatingTypeSetIteratorReverse(TemperatureRatingTypeSet pContainer)
          : base(pContainer)
        {
              m_pIterator = (global::Native.Layouts.SizedBlock16_16*)null;
        }

        // misc
        private protected override unsafe void newIterator()
        {
            global::Native.Layouts.SizedBlock16_16* pIteratorHold;

            // The old block goes first, so at most one native block is tied to this instance.
            if (hasIterator())
            {
                deleteIterator();
            }

            pIteratorHold = (global::Native.Layouts.SizedBlock16_16*)global::Module1.@new(16);

            try
            {
                // When Module1.@new yields null, the reverse-begin call is skipped and the field
                // is left null.
                if (pIteratorHold != null)
                {
                    global::Module1.TemperatureRatingTypeSetReverseBegin((global::Native.Layouts.NativeTemperatureRatingTypeSet*)container(), pIteratorHold);
                    m_pIterator = pIteratorHold;
                }
                else
                    m_pIterator = (global::Native.Layouts.SizedBlock16_16*)null;
            }
            catch
            {
                // The block is released before rethrowing, so a failed reverse-begin call does not
                // leave it allocated.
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
                m_pIterator = (global::Native.Layouts.SizedBlock16_16*)null;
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
                    // The empty try means this finally always reaches base.Dispose(true).
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
