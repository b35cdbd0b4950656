/*
 * Provides forward and reverse iterators over a ProjectLocationSet, each owning one heap block
 * that holds the native iterator state. newIterator discards any existing block, requests a
 * 16-byte block from Module1.@new and initialises it from the container through Module1.dycm
 * (forward) or Module1.dyco (reverse). deleteIterator frees the block and nulls the field. Only
 * the disposing path of Dispose frees the block; the finalizer path goes straight to the base
 * class.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    internal partial class ProjectLocationSetIteratorForward : ProjectLocationSetIterator
    {
        unsafe internal ProjectLocationSetIteratorForward(ProjectLocationSet pContainer)
            : base(pContainer)
        {
            // No native iterator block exists until newIterator is called.
            m_pIterator = (NativeContainer.iterator*)0;
        }

        private new void ReleaseUnmanagedResources()
        {
            deleteIterator();
        }

        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only explicit disposal frees the native block. The base disposal runs in finally, so
            // it still happens if freeing throws.
            if (disposing)
                try { ReleaseUnmanagedResources(); } finally { base.Dispose(true); }
            else
                base.Dispose(false);
        }

        private protected override unsafe void newIterator()
        {

            NativeContainer.iterator* pIterOrNull;
            NativeContainer.iterator* arg0;

            // Freeing any existing block first means each instance holds at most one allocation,
            // however often newIterator is called.
            if (hasIterator())
            {
                deleteIterator();
            }
            arg0 = (NativeContainer.iterator*)Module1.@new(16ul);

            bool completed = false;
            try
            {
                // If the allocator returns a null block, it is stored as a null iterator and never
                // initialised.
                if (arg0 != null)
                {
                    Module1.dycm((NativeContainer*)container(), arg0);
                    pIterOrNull = arg0;
                    completed = true;
                }
                else
                {
                    pIterOrNull = (NativeContainer.iterator*)0;
                    completed = true;
                }
            }
            finally
            {
                // completed stays false only when initialisation throws. In that case the block is
                // freed here and m_pIterator is not assigned on that path.
                if (!completed)
                {
                    Module1.delete((void*) arg0);
                }
            }

            m_pIterator = pIterOrNull;
        }

        private protected override unsafe void deleteIterator()
        {

            if (hasIterator())
            {
                Module1.delete((void*)m_pIterator);
                // Resetting the field to null after the delete leaves no stale address behind.
                m_pIterator = (NativeContainer.iterator*)0;
            }
        }

        unsafe private NativeContainer.iterator* m_pIterator;

    }

    internal partial class ProjectLocationSetIteratorReverse : ProjectLocationSetIterator
    {
        unsafe internal ProjectLocationSetIteratorReverse(ProjectLocationSet pContainer)
            : base(pContainer)
        {
            // Same lifecycle as the forward iterator, but using the SizedBlock16_35 layout and
            // Module1.dyco for initialisation.
            m_pIterator = (SizedBlock16_35*)0;
        }

        private new void ReleaseUnmanagedResources()
        {
            deleteIterator();
        }

        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                try { ReleaseUnmanagedResources(); } finally { base.Dispose(true); }
            else
                base.Dispose(false);
        }

        private protected override unsafe void newIterator()
        {

            SizedBlock16_35* pIterOrNull;
            SizedBlock16_35* arg0;

            if (hasIterator())
            {
                deleteIterator();
            }
            arg0 = (SizedBlock16_35*)Module1.@new(16ul);

            bool completed = false;
            try
            {
                if (arg0 != null)
                {
                    Module1.dyco((NativeContainer*)container(), arg0);
                    pIterOrNull = arg0;
                    completed = true;
                }
                else
                {
                    pIterOrNull = (SizedBlock16_35*)0;
                    completed = true;
                }
            }
            finally
            {
                if (!completed)
                {
                    Module1.delete((void*) arg0);
                }
            }

            m_pIterator = pIterOrNull;
        }

        private protected override unsafe void deleteIterator()
        {

            if (hasIterator())
            {
                Module1.delete((void*)m_pIterator);
                m_pIterator = (SizedBlock16_35*)0;
            }
        }

        unsafe private SizedBlock16_35* m_pIterator;

    }
}
