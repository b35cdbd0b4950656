/*
 * Walks a TemperatureRatingTypeSet from its start through one iterator block in native memory.
 * newIterator releases any block already held, obtains a new one from Module1.@new, and has
 * TemperatureRatingTypeSetBegin fill it from the set that container() returns. deleteIterator
 * gives the block to Module1.delete and resets m_pIterator, the only field these methods share.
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
    internal partial class TemperatureRatingTypeSetIteratorForward : TemperatureRatingTypeSetIterator
    {
        /// <summary>
        /// Either null or a block that TemperatureRatingTypeSetBegin has filled for the container.
        /// </summary>
        private unsafe global::Native.Layouts.NativeTemperatureRatingTypeSet.iterator* m_pIterator;

        // initialization
        internal unsafe TemperatureRatingTypeSetIteratorForward(TemperatureRatingTypeSet pContainer)
          : base(pContainer)
        {
              m_pIterator = (global::Native.Layouts.NativeTemperatureRatingTypeSet.iterator*)null;
        }

        // misc
        private protected override unsafe void newIterator()
        {
            global::Native.Layouts.NativeTemperatureRatingTypeSet.iterator* pIteratorHold;

            // Calling deleteIterator first keeps an earlier block from being left without any
            // pointer to it.
            if (hasIterator())
            {
                deleteIterator();
            }

            pIteratorHold = (global::Native.Layouts.NativeTemperatureRatingTypeSet.iterator*)global::Module1.@new(16);

            try
            {
                if (pIteratorHold != null)
                {
                    // The field stays unassigned until this call returns, so a throw here leaves
                    // it off the new block.
                    global::Module1.TemperatureRatingTypeSetBegin((global::Native.Layouts.NativeTemperatureRatingTypeSet*)container(), pIteratorHold);
                    m_pIterator = pIteratorHold;
                }
                else
                    m_pIterator = (global::Native.Layouts.NativeTemperatureRatingTypeSet.iterator*)null;
            }
            catch
            {
                // The block is freed here because nothing else has its address yet; the exception
                // is then rethrown unchanged.
                global::Module1.delete((void*)pIteratorHold);
                throw;
            }
        }
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                global::Module1.delete((void*)m_pIterator);
                // After delete, the field is set to null so it no longer names released memory.
                m_pIterator = (global::Native.Layouts.NativeTemperatureRatingTypeSet.iterator*)null;
            }
        }

        /// <summary>
        /// The attribute lets this method's handlers observe corrupted-state exceptions that the
        /// .NET Framework normally keeps from managed code.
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
                    // Because the try block is empty, this finally always runs base.Dispose(true).
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
