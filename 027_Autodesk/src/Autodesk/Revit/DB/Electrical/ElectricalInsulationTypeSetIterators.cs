/*
 * Wraps forward and reverse walks over a native insulation type set in two iterator classes that
 * share one life cycle. The base iterator holds the container. It calls newIterator to get a fresh
 * native cursor and deleteIterator to free it. Each subclass keeps its own raw cursor pointer in
 * m_pIterator and positions it at the start through InsulationTypeSetBegin or
 * InsulationTypeSetReverseBegin. Any cursor the base still reports is freed before a new one is
 * made, and Dispose hands cleanup to the base with the flag it was given.
 */
using System;
using System.Runtime.InteropServices;
using Native.Layouts;

namespace Autodesk.Revit.DB.Electrical
{
    internal partial class InsulationTypeSetIteratorForward : InsulationTypeSetIterator
    {
        /// <summary>
        /// Raw native cursor owned by this object; it is null until newIterator points it at a
        /// block, and null again after deleteIterator.
        /// </summary>
        unsafe private NativeInsulationTypeSet.iterator* m_pIterator;

        internal unsafe InsulationTypeSetIteratorForward(InsulationTypeSet pContainer) : base(pContainer)
        {
            // Starting null means no native block exists until the base asks for one through
            // newIterator.
            m_pIterator = (NativeInsulationTypeSet.iterator*)((System.IntPtr)0 /* yields nullptr in C++ */);
        }

        unsafe private protected override void newIterator()
        {
            // Freeing first keeps the old block from leaking when the walk is started over.
            if (hasIterator())
                deleteIterator();

            NativeInsulationTypeSet.iterator* pIterator = (NativeInsulationTypeSet.iterator*)ValteVioNativeUnsafeMethods.@new(16ul);
            NativeInsulationTypeSet.iterator* result;
            bool constructed = false;
            try
            {
                // A null allocation is not treated as an error; the cursor simply stays null and
                // Begin is never called on it.
                if (pIterator != null)
                {
                    ValteVioNativeUnsafeMethods.InsulationTypeSetBegin((NativeInsulationTypeSet*)container(), pIterator);
                    result = pIterator;
                }
                else
                    result = null;
                constructed = true;
            }
            finally
            {
                // Constructed is still false here only when InsulationTypeSetBegin threw, so the
                // block is freed while the exception keeps propagating and m_pIterator is not
                // assigned.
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
                // Clearing the pointer after delete keeps the field from holding a freed address.
                m_pIterator = (NativeInsulationTypeSet.iterator*)((IntPtr)0 /* yields nullptr in C++ */);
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

    internal partial class InsulationTypeSetIteratorReverse : InsulationTypeSetIterator
    {
        unsafe private SizedBlock16_15* m_pIterator;

        internal unsafe InsulationTypeSetIteratorReverse(InsulationTypeSet pContainer) : base(pContainer)
        {
            m_pIterator = (SizedBlock16_15*)((System.IntPtr)0 /* yields nullptr in C++ */);
        }

        unsafe private protected override void newIterator()
        {
            if (hasIterator())
                deleteIterator();

            SizedBlock16_15* pIterator = (SizedBlock16_15*)ValteVioNativeUnsafeMethods.@new(16ul);
            SizedBlock16_15* result;
            bool constructed = false;
            try
            {
                if (pIterator != null)
                {
                    // Same steps as the forward class, but the block is positioned at the reverse
                    // start and is typed as an opaque sized block rather than a named iterator
                    // type.
                    ValteVioNativeUnsafeMethods.InsulationTypeSetReverseBegin((NativeInsulationTypeSet*)container(), pIterator);
                    result = pIterator;
                }
                else
                    result = null;
                constructed = true;
            }
            finally
            {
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
                m_pIterator = (SizedBlock16_15*)((IntPtr)0 /* yields nullptr in C++ */);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches forward the flag unchanged, so Dispose(true) reaches
            // base.Dispose(true) and Dispose(false) reaches base.Dispose(false).
            if (disposing)
                base.Dispose(true);
            else
                base.Dispose(false);
        }
    }
}
