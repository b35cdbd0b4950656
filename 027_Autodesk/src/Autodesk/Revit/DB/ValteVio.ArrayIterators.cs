/*
 * Six iterators walk EdgeArray, EdgeArrayArray and GeometryObjectArray containers forward or in
 * reverse, each owning one 8-byte native block held in m_pIterator. The pointer starts null.
 * newIterator frees any existing block, allocates a new one and fills it from the first 8 bytes of
 * the container's native handle, copied as is for forward iterators and passed through
 * Module1.evie for reverse ones. deleteIterator frees the block and nulls the pointer, and the
 * Dispose overrides add nothing beyond base.Dispose.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    internal partial class EdgeArrayIteratorForward : EdgeArrayIterator
    {
        /// <summary>
        /// Block allocated by newIterator; null before that, after deleteIterator, or when the
        /// allocation returns null.
        /// </summary>
        private unsafe Native.Std70.EdgeIteratorNative* m_pIterator;

        internal unsafe EdgeArrayIteratorForward(EdgeArray pContainer) : base(pContainer)
        {
            // Null here means no block is owned yet.
            this.m_pIterator = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The try/finally makes base.Dispose run despite the early return, so both
                // branches end in the same base call and this class releases nothing itself.
                try
                {
                    return;
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            base.Dispose(disposing);
        }

        private protected unsafe override void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete(this.m_pIterator);
                // Clearing the field keeps it from pointing at the freed block, so a later delete
                // or replace does not free it twice.
                this.m_pIterator = null;
            }
        }

        private protected unsafe override void newIterator()
        {
            // An existing block is freed first, so replacing the iterator does not leave the old
            // allocation behind.
            if (hasIterator())
            {
                this.deleteIterator();
            }
            // Requests 8 bytes, the size of the single long written below.
            void* pVoid = Module1.@new((ulong)8);
            // Stays false only if the container read throws; the finally then frees pVoid so the
            // block is not lost.
            bool completed = false;
            try
            {
                // A null allocation leaves the iterator null with nothing to free.
                if (pVoid == null)
                {
                    this.m_pIterator = null;
                    completed = true;
                }
                else
                {
                    // Forward copy: if the first 8 bytes at the container's native handle hold
                    // value X, the new block holds X unchanged.
                    NativeHandle07* containerPointer = base.container();
                    *(long*)pVoid = *(long*)containerPointer;
                    this.m_pIterator = (Native.Std70.EdgeIteratorNative*)pVoid;
                    completed = true;
                }
            }
            finally
            {
                // True only when an exception left pVoid unassigned to m_pIterator.
                if (!completed)
                {
                    Module1.delete(pVoid);
                }
            }
        }
    }

    internal partial class EdgeArrayIteratorReverse : EdgeArrayIterator
    {
        /// <summary>
        /// Reverse counterpart of the forward iterator's block, of a different native type.
        /// </summary>
        private unsafe Native.Layouts.Block8Record34* m_pIterator;

        internal unsafe EdgeArrayIteratorReverse(EdgeArray pContainer) : base(pContainer)
        {
            this.m_pIterator = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    return;
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            base.Dispose(disposing);
        }

        private protected unsafe override void deleteIterator()
        {
            if (hasIterator())
            {
                // Freed and nulled the same way as the forward iterator.
                Module1.delete(this.m_pIterator);
                this.m_pIterator = null;
            }
        }

        /// <summary>
        /// Same allocate, fill and cleanup sequence as EdgeArrayIteratorForward.newIterator; only
        /// the fill differs.
        /// </summary>
        private protected unsafe override void newIterator()
        {
            if (hasIterator())
            {
                this.deleteIterator();
            }
            void* pVoid = Module1.@new((ulong)8);
            bool completed = false;
            try
            {
                if (pVoid == null)
                {
                    this.m_pIterator = null;
                    completed = true;
                }
                else
                {
                    // Reverse fill: the container's first 8 bytes, say X, go through Module1.evie,
                    // and the block holds evie(X) rather than X.
                    NativeHandle07* containerPointer = base.container();
                    *(long*)pVoid = Module1.evie(*(long*)containerPointer);
                    this.m_pIterator = (Native.Layouts.Block8Record34*)pVoid;
                    completed = true;
                }
            }
            finally
            {
                // Also frees the block if evie throws before the assignment.
                if (!completed)
                {
                    Module1.delete(pVoid);
                }
            }
        }
    }

    internal partial class EdgeArrayArrayIteratorForward : EdgeArrayArrayIterator
    {
        /// <summary>
        /// Block for iterating an EdgeArrayArray, set by newIterator.
        /// </summary>
        private unsafe Native.Std70.EdgeArrayIteratorNative* m_pIterator;

        internal unsafe EdgeArrayArrayIteratorForward(
            EdgeArrayArray pContainer
            ) : base(pContainer)
        {
            this.m_pIterator = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    return;
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            base.Dispose(disposing);
        }

        private protected unsafe override void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete(this.m_pIterator);
                this.m_pIterator = null;
            }
        }

        private protected unsafe override void newIterator()
        {
            // The previous block is released before a new one is made, so only one is owned at a
            // time.
            if (hasIterator())
            {
                this.deleteIterator();
            }
            void* pVoid = Module1.@new((ulong)8);
            bool completed = false;
            try
            {
                if (pVoid == null)
                {
                    this.m_pIterator = null;
                    completed = true;
                }
                else
                {
                    // Same forward copy as for EdgeArray, but read from the EdgeArrayArray's
                    // NativeHandle08.
                    NativeHandle08* containerPointer = base.container();
                    *(long*)pVoid = *(long*)containerPointer;
                    this.m_pIterator = (Native.Std70.EdgeArrayIteratorNative*)pVoid;
                    completed = true;
                }
            }
            finally
            {
                if (!completed)
                {
                    Module1.delete(pVoid);
                }
            }
        }
    }

    internal partial class EdgeArrayArrayIteratorReverse : EdgeArrayArrayIterator
    {
        /// <summary>
        /// Reverse block for EdgeArrayArray.
        /// </summary>
        private unsafe Native.Layouts.Block8Record35* m_pIterator;

        internal unsafe EdgeArrayArrayIteratorReverse(EdgeArrayArray pContainer) : base(pContainer)
        {
            this.m_pIterator = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    return;
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            base.Dispose(disposing);
        }

        private protected unsafe override void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete(this.m_pIterator);
                this.m_pIterator = null;
            }
        }

        private protected unsafe override void newIterator()
        {
            if (hasIterator())
            {
                this.deleteIterator();
            }
            void* pVoid = Module1.@new((ulong)8);
            bool completed = false;
            try
            {
                if (pVoid == null)
                {
                    this.m_pIterator = null;
                    completed = true;
                }
                else
                {
                    // As in the EdgeArray reverse iterator, the value read from the NativeHandle08
                    // is stored only after passing through Module1.evie.
                    NativeHandle08* containerPointer = base.container();
                    *(long*)pVoid = Module1.evie(*(long*)containerPointer);
                    this.m_pIterator = (Native.Layouts.Block8Record35*)pVoid;
                    completed = true;
                }
            }
            finally
            {
                // Frees the block if the read or the evie call threw.
                if (!completed)
                {
                    Module1.delete(pVoid);
                }
            }
        }
    }

    internal partial class GeometryObjectArrayIteratorForward : GeometryObjectArrayIterator
    {
        /// <summary>
        /// Block for iterating a GeometryObjectArray, set by newIterator.
        /// </summary>
        private unsafe Native.Std70.ObjectIteratorNative* m_pIterator;

        internal unsafe GeometryObjectArrayIteratorForward(
            GeometryObjectArray pContainer
            ) : base(pContainer)
        {
            this.m_pIterator = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    return;
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            base.Dispose(disposing);
        }

        private protected unsafe override void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete(this.m_pIterator);
                this.m_pIterator = null;
            }
        }

        private protected unsafe override void newIterator()
        {
            // Frees any earlier block before allocating, as the other iterators do.
            if (hasIterator())
            {
                this.deleteIterator();
            }
            void* pVoid = Module1.@new((ulong)8);
            bool completed = false;
            try
            {
                if (pVoid == null)
                {
                    this.m_pIterator = null;
                    completed = true;
                }
                else
                {
                    // Forward copy from the GeometryObjectArray's NativeHandle10: the block gets
                    // the handle's first 8 bytes unchanged.
                    NativeHandle10* containerPointer = base.container();
                    *(long*)pVoid = *(long*)containerPointer;
                    this.m_pIterator = (Native.Std70.ObjectIteratorNative*)pVoid;
                    completed = true;
                }
            }
            finally
            {
                if (!completed)
                {
                    Module1.delete(pVoid);
                }
            }
        }
    }

    internal partial class GeometryObjectArrayIteratorReverse : GeometryObjectArrayIterator
    {
        /// <summary>
        /// Reverse block for GeometryObjectArray.
        /// </summary>
        private unsafe Native.Layouts.Block8Record37* m_pIterator;

        internal unsafe GeometryObjectArrayIteratorReverse(
            GeometryObjectArray pContainer
            ) : base(pContainer)
        {
            this.m_pIterator = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    return;
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            base.Dispose(disposing);
        }

        private protected unsafe override void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete(this.m_pIterator);
                this.m_pIterator = null;
            }
        }

        private protected unsafe override void newIterator()
        {
            if (hasIterator())
            {
                this.deleteIterator();
            }
            void* pVoid = Module1.@new((ulong)8);
            bool completed = false;
            try
            {
                if (pVoid == null)
                {
                    this.m_pIterator = null;
                    completed = true;
                }
                else
                {
                    // Reverse fill from NativeHandle10: the stored value is evie applied to the
                    // handle's first 8 bytes.
                    NativeHandle10* containerPointer = base.container();
                    *(long*)pVoid = Module1.evie(*(long*)containerPointer);
                    this.m_pIterator = (Native.Layouts.Block8Record37*)pVoid;
                    completed = true;
                }
            }
            finally
            {
                // Frees the unassigned block when an exception interrupted the fill.
                if (!completed)
                {
                    Module1.delete(pVoid);
                }
            }
        }
    }
}
