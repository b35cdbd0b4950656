/*
 * Wraps a native array of references and a native array of intersection results as enumerable .NET
 * collections, each holding a raw pointer to its native container. Clear refuses to run when
 * IsReadOnly is true and otherwise hands the container to a Module1 routine, while the indexer
 * checks bounds against Size and passes a computed element address to Module1 to get a managed
 * object. Enumeration goes through an abstract iterator that keeps its owning collection and
 * reaches native memory only through it. For references, forward and reverse subclasses each own
 * an 8-byte heap block holding a native cursor, built in newIterator and freed in deleteIterator.
 * Current works only while such a cursor exists, and Reset drops it.
 */
namespace Autodesk.Revit.DB
{
    public partial class ReferenceArray : APIObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// Raw native container. The indexer treats its first 8-byte word as the base of the
        /// element storage, and the forward iterator copies that same word.
        /// </summary>
        private unsafe NativeRefArray* m_pContainer;
        private bool m_isReadOnly;
        /// <summary>
        /// The try block is empty, so the finally only guarantees that base.Dispose(true) runs on
        /// the explicit path. The finalizer path forwards false, and no native memory is released
        /// at this level.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
        /// <summary>
        /// The read-only check comes before any native call, so a read-only collection is left
        /// untouched and the caller gets InvalidOperationException. Otherwise
        /// Module1.ClearReferenceArray empties the container in place.
        /// </summary>
        public virtual unsafe void Clear()
        {
            if (this.IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryReferenceArray.cpp", (uint)23, "Autodesk::Revit::DB::ReferenceArray::Clear"), "Collection is read-only");
            Module1.ClearReferenceArray(this.m_pContainer);
        }
        /// <summary>
        /// Each call returns a new, independent iterator bound to this array. It starts with no
        /// native cursor, and no state is shared with earlier iterators.
        /// </summary>
        public virtual ReferenceArrayIterator ForwardIterator()
        {
            return new ReferenceArrayIteratorForward(this);
        }
        public virtual ReferenceArrayIterator ReverseIterator()
        {
            return new ReferenceArrayIteratorReverse(this);
        }
        /// <summary>
        /// foreach uses the forward iterator, so enumeration order is the same as
        /// ForwardIterator's.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)this.ForwardIterator();
        }
        /// <summary>
        /// Iterators fetch the pointer through this accessor each time, so they always see the
        /// array's current container and not a copy taken when they were built.
        /// </summary>
        internal unsafe NativeRefArray* container()
        {
            return this.m_pContainer;
        }
        public virtual unsafe Reference this[int index]
        {
            get
            {
                // The valid range is 0 to Size minus 1, and -1 or Size falls through to
                // ArgumentException. The address is the container's first word plus 16*index+8:
                // slots are 16 bytes apart and the value sits 8 bytes into each, so index 3 gives
                // base+56. The as cast yields null if Module1 returns something other than a
                // Reference.
                if (index >= 0 && index < this.Size)
                    return Module1.GetReference(*(long*)this.m_pContainer + 16L * (long)index + 8L) as Reference;
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryReferenceArray.cpp", (uint)23, "Autodesk::Revit::DB::ReferenceArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
            }
        }
    }
    public abstract partial class ReferenceArrayIterator : APIObject, System.Collections.IEnumerator
    {
        /// <summary>
        /// The owning array. container() goes through it, so an iterator is only usable while this
        /// array's native pointer is valid.
        /// </summary>
        private ReferenceArray m_pContainer;
        /// <summary>
        /// Subclass hooks. Current and Reset use hasIterator to decide whether a native cursor is
        /// present, newIterator and deleteIterator build and free that cursor, and fromIterator
        /// turns the current native element into a Reference.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        private protected abstract Reference fromIterator();
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
        /// <summary>
        /// Current is legal only once a cursor exists. Before the first move, or after Reset, it
        /// throws InvalidOperationException with an empty message.
        /// </summary>
        public virtual object Current
        {
            get
            {
                if (this.hasIterator())
                    return (object)this.fromIterator();
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryReferenceArray.cpp", (uint)23, "Autodesk::Revit::DB::ReferenceArrayIterator::Current::get"), string.Empty);
            }
        }
        /// <summary>
        /// Reset returns the iterator to the state it had when built, with no cursor. If there is
        /// no cursor, it does nothing.
        /// </summary>
        public virtual void Reset()
        {
            if (!this.hasIterator())
                return;
            this.deleteIterator();
        }
        private protected unsafe NativeRefArray* container()
        {
            return this.m_pContainer.container();
        }
    }

    internal partial class ReferenceArrayIteratorForward : ReferenceArrayIterator
    {
        /// <summary>
        /// Heap block of 8 bytes holding the forward cursor. It stays null until newIterator
        /// succeeds.
        /// </summary>
        private unsafe Native.Std70.NativeForwardIterator3* m_pIterator;
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
        /// <summary>
        /// The cursor starts out null. It is created later by newIterator and not in the
        /// constructor.
        /// </summary>
        internal unsafe ReferenceArrayIteratorForward(ReferenceArray pContainer)
          : base(pContainer)
        {
            this.m_pIterator = (Native.Std70.NativeForwardIterator3*)null;
        }

        /// <summary>
        /// An existing cursor is freed first so that calling this again does not leak the old
        /// block. The new 8-byte block gets the container's first word, so the cursor starts at the
        /// same storage base the indexer uses. If Module1.@new returns null, the field ends up
        /// null.
        /// </summary>
        private protected override unsafe void newIterator()
        {
            if (this.hasIterator())
                this.deleteIterator();
            Native.Std70.NativeForwardIterator3* local = (Native.Std70.NativeForwardIterator3*)Module1.@new(8UL);
            bool completed = false;
            Native.Std70.NativeForwardIterator3* iteratorPtr;
            try
            {
                if (local != null)
                {
                    NativeRefArray* pvVar1 = this.container();
                    *(long*)local = *(long*)pvVar1;
                    iteratorPtr = local;
                    completed = true;
                }
                else
                {
                    iteratorPtr = (Native.Std70.NativeForwardIterator3*)null;
                    completed = true;
                }
            }
            finally
            {
                // completed is still false only if an exception left the try early. The block is then
                // freed so it does not leak.
                if (!completed)
                    Module1.delete((void*)local);
            }
            // The field is set only after the try block finishes, so an exception never leaves it
            // pointing at the block freed in finally.
            this.m_pIterator = iteratorPtr;
        }

        /// <summary>
        /// Nothing is freed when no cursor exists. Otherwise the block is freed and the field
        /// cleared, so it never points at released memory.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            if (!this.hasIterator())
                return;
            Module1.delete((void*)this.m_pIterator);
            this.m_pIterator = (Native.Std70.NativeForwardIterator3*)null;
        }
    }

    internal partial class ReferenceArrayIteratorReverse : ReferenceArrayIterator
    {
        /// <summary>
        /// Heap block of 8 bytes holding the reverse cursor. It stays null until newIterator
        /// succeeds.
        /// </summary>
        private unsafe Native.Layouts.ForwardCursorD* m_pIterator;
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
        /// <summary>
        /// Like the forward iterator, this one begins with no cursor.
        /// </summary>
        internal unsafe ReferenceArrayIteratorReverse(ReferenceArray pContainer)
          : base(pContainer)
        {
            this.m_pIterator = (Native.Layouts.ForwardCursorD*)null;
        }

        /// <summary>
        /// This follows the same allocate-then-assign pattern as the forward iterator. The
        /// difference is that the stored word is the result of Module1.evie on the container's
        /// first word, not that word itself.
        /// </summary>
        private protected override unsafe void newIterator()
        {
            if (this.hasIterator())
                this.deleteIterator();
            Native.Layouts.ForwardCursorD* local = (Native.Layouts.ForwardCursorD*)Module1.@new(8UL);
            bool completed = false;
            Native.Layouts.ForwardCursorD* iteratorPtr;
            try
            {
                if (local != null)
                {
                    NativeRefArray* pvVar1 = this.container();
                    *(long*)local = (long)Module1.evie(*(sbyte**)pvVar1);
                    iteratorPtr = local;
                    completed = true;
                }
                else
                {
                    iteratorPtr = (Native.Layouts.ForwardCursorD*)null;
                    completed = true;
                }
            }
            finally
            {
                // This frees the block only when an exception left the try early, as in the
                // forward iterator.
                if (!completed)
                    Module1.delete((void*)local);
            }
            // The field is set only after success, so a failed allocation path cannot leave it
            // pointing at freed memory.
            this.m_pIterator = iteratorPtr;
        }

        /// <summary>
        /// Nothing is freed without a cursor. Otherwise the block is freed and the field set back
        /// to null.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            if (!this.hasIterator())
                return;
            Module1.delete((void*)this.m_pIterator);
            this.m_pIterator = (Native.Layouts.ForwardCursorD*)null;
        }
    }

    public partial class IntersectionResultArray : APIObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// Raw native container for intersection results. The indexer reads its first word as the
        /// storage base, just as ReferenceArray does.
        /// </summary>
        private unsafe NativeHandle11* m_pContainer;
        private bool m_isReadOnly;
        /// <summary>
        /// The empty try block only makes sure base.Dispose(true) still runs. Nothing is released
        /// here.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
        /// <summary>
        /// The read-only guard runs before Module1.ClearIntersectionResultArray, so a read-only
        /// array throws and is left unchanged.
        /// </summary>
        public virtual unsafe void Clear()
        {
            if (this.IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIIntersectionResultArray.cpp", (uint)25, "Autodesk::Revit::DB::IntersectionResultArray::Clear"), "Collection is read-only");
            Module1.ClearIntersectionResultArray(this.m_pContainer);
        }
        /// <summary>
        /// Returns a fresh iterator bound to this array, with no cursor yet. GetEnumerator uses the
        /// same one for foreach.
        /// </summary>
        public virtual IntersectionResultArrayIterator ForwardIterator()
        {
            return new IntersectionResultArrayIteratorForward(this);
        }
        public virtual IntersectionResultArrayIterator ReverseIterator()
        {
            return new IntersectionResultArrayIteratorReverse(this);
        }
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)this.ForwardIterator();
        }
        /// <summary>
        /// Iterators reach the native pointer through this accessor, via their owning array.
        /// </summary>
        internal unsafe NativeHandle11* container()
        {
            return this.m_pContainer;
        }
        public virtual unsafe IntersectionResult this[int index]
        {
            get
            {
                // The index must be in 0 to Size minus 1. Slot addresses are the first word plus
                // 16*index+8, so index 0 gives base+8 and index 2 gives base+40. A result that is
                // not an IntersectionResult becomes null through as.
                if (index >= 0 && index < this.Size)
                    return Module1.GetIntersectionResult(*(long*)this.m_pContainer + 16L * (long)index + 8L) as IntersectionResult;
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIIntersectionResultArray.cpp", (uint)25, "Autodesk::Revit::DB::IntersectionResultArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
            }
        }
    }
    public abstract partial class IntersectionResultArrayIterator : APIObject, System.Collections.IEnumerator
    {
        /// <summary>
        /// The owning array. Native access always goes through its container().
        /// </summary>
        private IntersectionResultArray m_pContainer;
        /// <summary>
        /// These hooks are implemented per direction. Current and Reset depend only on hasIterator,
        /// deleteIterator and fromIterator.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        private protected abstract IntersectionResult fromIterator();
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(
          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
        /// <summary>
        /// Throws InvalidOperationException with an empty message unless a cursor currently exists.
        /// </summary>
        public virtual object Current
        {
            get
            {
                if (this.hasIterator())
                    return (object)this.fromIterator();
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIIntersectionResultArray.cpp", (uint)25, "Autodesk::Revit::DB::IntersectionResultArrayIterator::Current::get"), string.Empty);
            }
        }
        /// <summary>
        /// Drops the cursor if there is one, and does nothing otherwise.
        /// </summary>
        public virtual void Reset()
        {
            if (!this.hasIterator())
                return;
            this.deleteIterator();
        }
        private protected unsafe NativeHandle11* container()
        {
            return this.m_pContainer.container();
        }
    }
}
