/*
 * Wraps three native structural collections, a set of load cases and arrays of load cases and load
 * usages, as enumerable .NET objects, each paired with an abstract iterator that reaches the
 * native container through its owning collection. The two arrays share one pattern: a
 * read-only-guarded Clear passed to Module1, a bounds-checked indexer that computes an element
 * address, and forward and reverse iterators made on demand. The set differs in four ways: it has
 * no indexer, its Clear works on a tree fetched from the native set, it reports IsEmpty, and it
 * can own its native memory. It frees that memory in ReleaseUnmanagedResources only when
 * auto-destruct is on, and its iterator's MoveNext creates the native cursor lazily on the first
 * call.
 */
namespace Autodesk.Revit.DB.Structure
{
    public partial class LoadCaseSet : APIObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// Raw native set. Clear treats a zero first word as a set with no storage yet.
        /// </summary>
        private unsafe Native.NativeBlock26* m_pContainer;
        private bool m_isReadOnly;
        /// <summary>
        /// The finally only ensures base.Dispose(true) runs on the explicit path. Native cleanup
        /// happens in ReleaseUnmanagedResources.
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
        /// The native set is destroyed and freed only when the pointer is non-null and
        /// getAutoDestruct is true. A container this object does not own is just let go.
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            if (this.m_pContainer != null && this.getAutoDestruct())
            {
                Native.NativeBlock26* local = this.m_pContainer;
                if (local != null)
                {
                    // DestroyLoadCaseSet tears down the set's contents before delete frees the
                    // block itself. Doing it the other way round would touch memory that is
                    // already freed.
                    Module1.DestroyLoadCaseSet((Native.Layouts.NativeLoadCaseSet*)local);
                    Module1.delete((void*)local);
                }
            }
            // These fields are reset whether or not anything was freed. Later calls then see a
            // null pointer and auto-destruct off, and a second release frees nothing. Base cleanup
            // runs last.
            this.m_pContainer = (Native.NativeBlock26*)null;
            this.m_isReadOnly = false;
            this.setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }
        /// <summary>
        /// Throws InvalidOperationException for a read-only set before touching native memory.
        /// </summary>
        public virtual unsafe void Clear()
        {
            if (this.IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadCaseSet.cpp", (uint)28, "Autodesk::Revit::DB::Structure::LoadCaseSet::Clear"), "Collection is read-only");
            Native.NativeBlock26* pvVar1 = this.m_pContainer;
            bool hasStorage;
            // A zero first word means there is no storage, so the method returns without fetching
            // a tree. Any non-zero value leads to GetLoadCaseSetTree and then ClearLoadCaseSetTree
            // on that tree.
            if (*(long*)pvVar1 == 0L)
                hasStorage = false;
            else
                hasStorage = true;
            if (!hasStorage)
                return;
            Module1.ClearLoadCaseSetTree(Module1.GetLoadCaseSetTree((Native.Layouts.NativeLoadCaseSet*)pvVar1));
        }
        /// <summary>
        /// Passes the query straight to Module1.IsLoadCaseSetEmpty. MoveNext runs the same check
        /// before creating a cursor.
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return Module1.IsLoadCaseSetEmpty((Native.Layouts.NativeLoadCaseSet*)this.m_pContainer);
            }
        }
        /// <summary>
        /// Each call builds a new iterator with no cursor. GetEnumerator returns this forward one,
        /// so foreach walks the set in forward order.
        /// </summary>
        public virtual LoadCaseSetIterator ForwardIterator()
        {
            return new LoadCaseSetIteratorForward(this);
        }
        public virtual LoadCaseSetIterator ReverseIterator()
        {
            return new LoadCaseSetIteratorReverse(this);
        }
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)this.ForwardIterator();
        }
        /// <summary>
        /// Iterators read the pointer through this accessor each time, so after
        /// ReleaseUnmanagedResources they see null.
        /// </summary>
        internal unsafe Native.NativeBlock26* container()
        {
            return this.m_pContainer;
        }
    }
    public abstract partial class LoadCaseSetIterator : APIObject, System.Collections.IEnumerator
    {
        /// <summary>
        /// The owning set. MoveNext and container() both reach native memory through it.
        /// </summary>
        private LoadCaseSet m_pContainer;
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        /// <summary>
        /// fromIterator turns the native element under the cursor into a LoadCase, and Current
        /// calls it only when hasIterator is true.
        /// </summary>
        private protected abstract LoadCase fromIterator();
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
        /// Before the first MoveNext, or after Reset, there is no cursor, and reading Current
        /// throws InvalidOperationException with an empty message.
        /// </summary>
        public virtual object Current
        {
            get
            {
                if (this.hasIterator())
                    return (object)this.fromIterator();
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadCaseSet.cpp", (uint)28, "Autodesk::Revit::DB::Structure::LoadCaseSetIterator::Current::get"), string.Empty);
            }
        }
        /// <summary>
        /// Walkthrough for a set with items: the first call has no cursor and the set is not empty,
        /// so newIterator runs and the result is whatever hasIterator then reports. Every later
        /// call goes to incrementIterator. After Reset the cursor is gone, so the next call starts
        /// over. On an empty set with no cursor, the call reaches incrementIterator, whose result
        /// is then returned.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            if (!this.hasIterator() && !Module1.IsLoadCaseSetEmpty((Native.Layouts.NativeLoadCaseSet*)this.m_pContainer.container()))
            {
                this.newIterator();
                return this.hasIterator();
            }
            else
                return this.incrementIterator();
        }
        /// <summary>
        /// Reset removes the cursor, so the next MoveNext builds a new one from the start of the
        /// set.
        /// </summary>
        public virtual void Reset()
        {
            if (!this.hasIterator())
                return;
            this.deleteIterator();
        }
        private protected unsafe Native.NativeBlock26* container()
        {
            return this.m_pContainer.container();
        }
    }


    public partial class LoadCaseArray : APIObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// Raw native load-case array. Its first word is the storage base used by the indexer.
        /// </summary>
        private unsafe NativeHandle16* m_pContainer;
        private bool m_isReadOnly;
        /// <summary>
        /// The empty try block only guarantees that base disposal runs. Nothing is freed at this
        /// level.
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
        /// The read-only guard runs first, and only a writable array reaches
        /// Module1.ClearLoadCaseArray.
        /// </summary>
        public virtual unsafe void Clear()
        {
            if (this.IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadCaseSet.cpp", (uint)29, "Autodesk::Revit::DB::Structure::LoadCaseArray::Clear"), "Collection is read-only");
            Module1.ClearLoadCaseArray(this.m_pContainer);
        }
        /// <summary>
        /// Returns a new iterator bound to this array, starting with no cursor.
        /// </summary>
        public virtual LoadCaseArrayIterator ForwardIterator()
        {
            return new LoadCaseArrayIteratorForward(this);
        }
        public virtual LoadCaseArrayIterator ReverseIterator()
        {
            return new LoadCaseArrayIteratorReverse(this);
        }
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)this.ForwardIterator();
        }
        internal unsafe NativeHandle16* container()
        {
            return this.m_pContainer;
        }
        public virtual unsafe LoadCase this[int index]
        {
            get
            {
                // Indices outside 0 to Size minus 1 throw ArgumentException. Otherwise the address
                // is the first word plus 16*index+8, so index 1 gives base+24. A non-LoadCase
                // result becomes null.
                if (index >= 0 && index < this.Size)
                    return Module1.GetLoadCase(*(long*)this.m_pContainer + 16L * (long)index + 8L) as LoadCase;
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadCaseSet.cpp", (uint)29, "Autodesk::Revit::DB::Structure::LoadCaseArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
            }
        }
    }
    public abstract partial class LoadCaseArrayIterator : APIObject, System.Collections.IEnumerator
    {
        /// <summary>
        /// The owning array. The iterator reaches native storage only through it.
        /// </summary>
        private LoadCaseArray m_pContainer;
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        private protected abstract LoadCase fromIterator();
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
        /// Only valid while a cursor exists. Otherwise it throws InvalidOperationException with an
        /// empty message.
        /// </summary>
        public virtual object Current
        {
            get
            {
                if (this.hasIterator())
                    return (object)this.fromIterator();
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadCaseSet.cpp", (uint)29, "Autodesk::Revit::DB::Structure::LoadCaseArrayIterator::Current::get"), string.Empty);
            }
        }
        /// <summary>
        /// Drops any cursor, and does nothing when there is none.
        /// </summary>
        public virtual void Reset()
        {
            if (!this.hasIterator())
                return;
            this.deleteIterator();
        }
        private protected unsafe NativeHandle16* container()
        {
            return this.m_pContainer.container();
        }
    }


    public partial class LoadUsageArray : APIObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// Raw native load-usage array. The indexer reads its first word as the storage base.
        /// </summary>
        private unsafe NativeHandle18* m_pContainer;
        private bool m_isReadOnly;
        /// <summary>
        /// The finally makes sure base.Dispose runs on the explicit path. No native memory is freed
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
        /// A read-only array throws before Module1.ClearLoadUsageArray is reached, and its contents
        /// stay intact.
        /// </summary>
        public virtual unsafe void Clear()
        {
            if (this.IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadCaseSet.cpp", (uint)30, "Autodesk::Revit::DB::Structure::LoadUsageArray::Clear"), "Collection is read-only");
            Module1.ClearLoadUsageArray(this.m_pContainer);
        }
        /// <summary>
        /// Builds a fresh iterator with no cursor, which is also the one foreach uses through
        /// GetEnumerator.
        /// </summary>
        public virtual LoadUsageArrayIterator ForwardIterator()
        {
            return new LoadUsageArrayIteratorForward(this);
        }
        public virtual LoadUsageArrayIterator ReverseIterator()
        {
            return new LoadUsageArrayIteratorReverse(this);
        }
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)this.ForwardIterator();
        }
        internal unsafe NativeHandle18* container()
        {
            return this.m_pContainer;
        }
        public virtual unsafe LoadUsage this[int index]
        {
            get
            {
                // The index must be between 0 and Size minus 1. Slot addresses step by 16 from the
                // first word plus 8, so index 4 gives base+72. The as cast gives null for a
                // non-LoadUsage result.
                if (index >= 0 && index < this.Size)
                    return Module1.GetLoadUsage(*(long*)this.m_pContainer + 16L * (long)index + 8L) as LoadUsage;
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadCaseSet.cpp", (uint)30, "Autodesk::Revit::DB::Structure::LoadUsageArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
            }
        }
    }
    public abstract partial class LoadUsageArrayIterator : APIObject, System.Collections.IEnumerator
    {
        /// <summary>
        /// The owning array. container() forwards to it, so the iterator tracks the array's current
        /// pointer.
        /// </summary>
        private LoadUsageArray m_pContainer;
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        private protected abstract LoadUsage fromIterator();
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
        /// Reading Current without a cursor throws InvalidOperationException with an empty message.
        /// </summary>
        public virtual object Current
        {
            get
            {
                if (this.hasIterator())
                    return (object)this.fromIterator();
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadCaseSet.cpp", (uint)30, "Autodesk::Revit::DB::Structure::LoadUsageArrayIterator::Current::get"), string.Empty);
            }
        }
        /// <summary>
        /// Frees the cursor if present, leaving the iterator as it was when built.
        /// </summary>
        public virtual void Reset()
        {
            if (!this.hasIterator())
                return;
            this.deleteIterator();
        }
        /// <summary>
        /// Goes through the owning array each time, and keeps no pointer copy of its own.
        /// </summary>
        private protected unsafe NativeHandle18* container()
        {
            return this.m_pContainer.container();
        }
    }
}
