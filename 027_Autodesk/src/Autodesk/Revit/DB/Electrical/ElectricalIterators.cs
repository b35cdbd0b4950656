/*
 * Gives the managed wire type, wire and electrical system sets forward and reverse native cursors,
 * with one class per set and direction, all built on the same pattern. The base iterator for each
 * set keeps the container and drives the cursor's life. It calls newIterator to allocate a block
 * and position it with the matching Begin or ReverseBegin call, and deleteIterator to free that
 * block. The pointer in m_pIterator is owned by the iterator object and is null whenever no block
 * is held. Dispose passes its flag through to the base, so all release work sits there.
 */
using System;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Native.Layouts;

namespace Autodesk.Revit.DB.Electrical
{
    internal partial class WireTypeSetIteratorForward : WireTypeSetIterator
    {
        /// <summary>
        /// Native forward cursor into the wire type set; in this class only newIterator points it
        /// at a live block and only deleteIterator frees it.
        /// </summary>
        unsafe private NativeWireTypeSet.iterator* m_pIterator;

        unsafe internal WireTypeSetIteratorForward(WireTypeSet pContainer) : base(pContainer)
        {
            // Null at construction, so no native block exists until newIterator runs.
            m_pIterator = (NativeWireTypeSet.iterator*)(IntPtr)0;
        }

        unsafe private protected override void newIterator()
        {
            // Restart path: a second newIterator call first releases the previous block, so
            // restarting a walk does not leave one block behind per restart.
            if (hasIterator())
                deleteIterator();

            // The block from @new is raw memory until WireTypeSetBegin, given both the container
            // and the block, sets it up.
            NativeWireTypeSet.iterator* pIterator = (NativeWireTypeSet.iterator*)ValteVioNativeUnsafeMethods.@new(16ul);
            NativeWireTypeSet.iterator* result;
            // Constructed tells the finally clause whether the try body ran to its end; it stays
            // false only if an exception left the body early.
            bool constructed = false;
            try
            {
                // On a null allocation, result becomes null and the iterator ends up holding no
                // cursor.
                if (pIterator != null)
                {
                    ValteVioNativeUnsafeMethods.WireTypeSetBegin((NativeWireTypeSet*)container(), pIterator);
                    result = pIterator;
                }
                else
                    result = null;
                constructed = true;
            }
            finally
            {
                // This runs only after an exception from WireTypeSetBegin: the block is released
                // before the exception leaves, and the field keeps the value it had after
                // deleteIterator.
                if (!constructed)
                    ValteVioNativeUnsafeMethods.delete((void*)pIterator);
            }
            // Assigned after the try, so the field never receives a block whose setup threw.
            m_pIterator = result;
        }

        unsafe private protected override void deleteIterator()
        {
            // Guarded by the base's hasIterator check, which decides whether there is a block to
            // free at all.
            if (hasIterator())
            {
                ValteVioNativeUnsafeMethods.delete((void*)m_pIterator);
                m_pIterator = (NativeWireTypeSet.iterator*)(IntPtr)0;
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The flag reaches the base as given; this class holds no release logic of its own
            // beyond deleteIterator.
            if (disposing)
                base.Dispose(true);
            else
                base.Dispose(false);
        }
    }

    internal partial class WireTypeSetIteratorReverse : WireTypeSetIterator
    {
        /// <summary>
        /// Reverse cursor stored as an opaque sized block; in this class only
        /// WireTypeSetReverseBegin and delete touch it.
        /// </summary>
        unsafe private SizedBlock16_20* m_pIterator;

        unsafe internal WireTypeSetIteratorReverse(WireTypeSet pContainer) : base(pContainer)
        {
            m_pIterator = (SizedBlock16_20*)(IntPtr)0;
        }

        unsafe private protected override void newIterator()
        {
            // As in the forward class, a cursor left from an earlier walk is freed before the new
            // one is allocated.
            if (hasIterator())
                deleteIterator();

            SizedBlock16_20* pIterator = (SizedBlock16_20*)ValteVioNativeUnsafeMethods.@new(16ul);
            SizedBlock16_20* result;
            bool constructed = false;
            try
            {
                if (pIterator != null)
                {
                    // Positions the block at the reverse start; if this call throws, control goes
                    // to the finally clause, which frees the block.
                    ValteVioNativeUnsafeMethods.WireTypeSetReverseBegin((NativeWireTypeSet*)container(), pIterator);
                    result = pIterator;
                }
                else
                    result = null;
                constructed = true;
            }
            finally
            {
                // Cleanup path for a failed reverse setup; the freshly allocated block is the one
                // released, not the field.
                if (!constructed)
                    ValteVioNativeUnsafeMethods.delete((void*)pIterator);
            }
            m_pIterator = result;
        }

        unsafe private protected override void deleteIterator()
        {
            if (hasIterator())
            {
                ValteVioNativeUnsafeMethods.delete((void*)m_pIterator);
                // Reset to null after delete so the field never holds a freed address.
                m_pIterator = (SizedBlock16_20*)(IntPtr)0;
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                base.Dispose(true);
            else
                base.Dispose(false);
        }
    }

    internal partial class WireSetIteratorForward : WireSetIterator
    {
        /// <summary>
        /// Forward cursor over the wire set itself, handled exactly like the wire type set cursors.
        /// </summary>
        unsafe private NativeWireSet.iterator* m_pIterator;

        unsafe internal WireSetIteratorForward(WireSet pContainer) : base(pContainer)
        {
            m_pIterator = (NativeWireSet.iterator*)((IntPtr)0 /* yields nullptr in C++ */);
        }

        unsafe private protected override void newIterator()
        {
            // Any existing cursor is dropped first, so each call leaves at most the one new block
            // in the field.
            if (hasIterator())
                deleteIterator();

            NativeWireSet.iterator* pIterator = (NativeWireSet.iterator*)ValteVioNativeUnsafeMethods.@new(16ul);
            NativeWireSet.iterator* result;
            bool constructed = false;
            try
            {
                if (pIterator != null)
                {
                    // WireSetBegin receives the base's container() cast to the native wire set
                    // layout, together with the new block.
                    ValteVioNativeUnsafeMethods.WireSetBegin((NativeWireSet*)container(), pIterator);
                    result = pIterator;
                }
                else
                    result = null;
                constructed = true;
            }
            finally
            {
                // Frees the block only when WireSetBegin threw; on success the block's ownership
                // passes to m_pIterator.
                if (!constructed)
                    ValteVioNativeUnsafeMethods.delete((void*)pIterator);
            }
            m_pIterator = result;
        }

        unsafe private protected override void deleteIterator()
        {
            if (hasIterator())
            {
                ValteVioNativeUnsafeMethods.delete((void*)m_pIterator);
                // After this, the base's next newIterator call starts from an empty cursor.
                m_pIterator = (NativeWireSet.iterator*)((IntPtr)0 /* yields nullptr in C++ */);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                base.Dispose(true);
            else
                base.Dispose(false);
        }
    }

    internal partial class WireSetIteratorReverse : WireSetIterator
    {
        /// <summary>
        /// Reverse wire set cursor, kept as an opaque sized block with the same ownership rules as
        /// the forward field.
        /// </summary>
        unsafe private SizedBlock16_18* m_pIterator;

        unsafe internal WireSetIteratorReverse(WireSet pContainer) : base(pContainer)
        {
            m_pIterator = (SizedBlock16_18*)((IntPtr)0 /* yields nullptr in C++ */);
        }

        unsafe private protected override void newIterator()
        {
            if (hasIterator())
                deleteIterator();

            SizedBlock16_18* pIterator = (SizedBlock16_18*)ValteVioNativeUnsafeMethods.@new(16ul);
            SizedBlock16_18* result;
            bool constructed = false;
            try
            {
                if (pIterator != null)
                {
                    // Sets the block to the reverse start of the wire set; a throw here leaves
                    // constructed false.
                    ValteVioNativeUnsafeMethods.WireSetReverseBegin((NativeWireSet*)container(), pIterator);
                    result = pIterator;
                }
                else
                    result = null;
                constructed = true;
            }
            finally
            {
                // Releases the block allocated above when the reverse setup failed, so no native
                // memory is kept for a cursor that was never assigned.
                if (!constructed)
                    ValteVioNativeUnsafeMethods.delete((void*)pIterator);
            }
            m_pIterator = result;
        }

        unsafe private protected override void deleteIterator()
        {
            if (hasIterator())
            {
                ValteVioNativeUnsafeMethods.delete((void*)m_pIterator);
                // Nulled after the free so the field does not keep the released address.
                m_pIterator = (SizedBlock16_18*)((IntPtr)0 /* yields nullptr in C++ */);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                base.Dispose(true);
            else
                base.Dispose(false);
        }
    }

    internal partial class ElectricalSystemSetIteratorForward : ElectricalSystemSetIterator
    {
        /// <summary>
        /// Forward cursor into the electrical system set, owned by this iterator until
        /// deleteIterator frees it.
        /// </summary>
        unsafe private NativeElectricalSystemSet.iterator* m_pIterator;

        unsafe internal ElectricalSystemSetIteratorForward(ElectricalSystemSet pContainer) : base(pContainer)
        {
            m_pIterator = (NativeElectricalSystemSet.iterator*)((System.IntPtr)0 /* yields nullptr in C++ */);
        }

        unsafe private protected override void newIterator()
        {
            // Freeing before allocating means a restarted walk replaces the cursor instead of
            // stacking a second block.
            if (hasIterator())
                deleteIterator();

            NativeElectricalSystemSet.iterator* pIterator = (NativeElectricalSystemSet.iterator*)ValteVioNativeUnsafeMethods.@new(16ul);
            NativeElectricalSystemSet.iterator* result;
            bool constructed = false;
            try
            {
                if (pIterator != null)
                {
                    // ElectricalSystemSetBegin takes the container cast to the native electrical
                    // system set layout and the new block.
                    ValteVioNativeUnsafeMethods.ElectricalSystemSetBegin((NativeElectricalSystemSet*)container(), pIterator);
                    result = pIterator;
                }
                else
                    result = null;
                constructed = true;
            }
            finally
            {
                // Reached with constructed false only when the Begin call threw; the block is
                // freed and the exception continues outward.
                if (!constructed)
                    ValteVioNativeUnsafeMethods.delete((void*)pIterator);
            }
            m_pIterator = result;
        }

        unsafe private protected override void deleteIterator()
        {
            if (hasIterator())
            {
                ValteVioNativeUnsafeMethods.delete((void*)m_pIterator);
                // Clears the field after the native delete.
                m_pIterator = (NativeElectricalSystemSet.iterator*)((System.IntPtr)0 /* yields nullptr in C++ */);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                base.Dispose(true);
            else
                base.Dispose(false);
        }
    }

    internal partial class ElectricalSystemSetIteratorReverse : ElectricalSystemSetIterator
    {
        /// <summary>
        /// Reverse cursor into the electrical system set, stored as an opaque sized block.
        /// </summary>
        unsafe private SizedBlock16_14* m_pIterator;

        unsafe internal ElectricalSystemSetIteratorReverse(ElectricalSystemSet pContainer) : base(pContainer)
        {
            m_pIterator = (SizedBlock16_14*)((System.IntPtr)0 /* yields nullptr in C++ */);
        }

        unsafe private protected override void newIterator()
        {
            if (hasIterator())
                deleteIterator();

            SizedBlock16_14* pIterator = (SizedBlock16_14*)ValteVioNativeUnsafeMethods.@new(16ul);
            SizedBlock16_14* result;
            bool constructed = false;
            try
            {
                if (pIterator != null)
                {
                    // Positions the block at the reverse start of the electrical system set.
                    ValteVioNativeUnsafeMethods.ElectricalSystemSetReverseBegin((NativeElectricalSystemSet*)container(), pIterator);
                    result = pIterator;
                }
                else
                    result = null;
                constructed = true;
            }
            finally
            {
                // Frees the allocated block if the reverse setup threw, before the exception
                // leaves newIterator.
                if (!constructed)
                    ValteVioNativeUnsafeMethods.delete((void*)pIterator);
            }
            m_pIterator = result;
        }

        unsafe private protected override void deleteIterator()
        {
            if (hasIterator())
            {
                ValteVioNativeUnsafeMethods.delete((void*)m_pIterator);
                // Nulls the field so later calls see no cursor.
                m_pIterator = (SizedBlock16_14*)((System.IntPtr)0 /* yields nullptr in C++ */);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Forwards the disposing flag to the base unchanged, as every iterator class here
            // does.
            if (disposing)
                base.Dispose(true);
            else
                base.Dispose(false);
        }
    }
}
