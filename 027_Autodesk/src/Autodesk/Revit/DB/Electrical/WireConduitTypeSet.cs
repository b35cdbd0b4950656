namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// An iterator for the collection of all WireConduitTypes in the project.
    /// </summary>
    public abstract partial class WireConduitTypeSetIterator : APIObject, System.Collections.IEnumerator
    {
        private WireConduitTypeSet m_pContainer;
        /// <summary>
        /// Resets the iterator to the position before the first object.
        /// </summary>
        public virtual void Reset()
        {
            // Dropping the native iterator sends the next MoveNext back through the creation path,
            // so iteration starts over.
            if (hasIterator())
                deleteIterator();
        }
        /// <summary>
        /// Moves iterator to the next item.
        /// </summary>
        /// <returns>True if position incremented, false if reached the end.</returns>
        public virtual unsafe bool MoveNext()
        {
            // A native iterator is created lazily on the first call, and only when the set is not
            // empty; the return value then says whether a position was obtained. Once it exists,
            // each call advances it.
            if (!hasIterator() && !Functions.cppRootSetStartIsZero((Native.Layouts.NativeWireConduitTypeSet*)container()))
            {
                newIterator();
                return hasIterator();
            }
            return incrementIterator();
        }
        /// <summary>
        /// Gets the WireConduitType that the iterator currently points to.
        /// </summary>
        /// <returns>The object.</returns>
        public virtual object Current
        {
            get
            {
                if (hasIterator())
                    return fromIterator();
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 32, "Autodesk::Revit::DB::Electrical::WireConduitTypeSetIterator::Current::get"), "");
            }
        }
        /// <summary>
        /// Member method, protected. Returns the container for the iterator.
        /// </summary>
        private protected unsafe Native.NativeWireConduitTypeSet* container()
        {
            // The set's pointer is read on every call, so after the set releases its resources
            // this yields null.
            return m_pContainer.container();
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    // base.Dispose sits in finally so it runs even if cleanup placed above it
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        private protected abstract bool incrementIterator();
        private protected abstract WireConduitType fromIterator();
    }
    /// <exclude />
    /// <summary>
    /// Caution: This class is unsuitable for end users. This class should be considered
    /// extremely unstable and subject to continuous and permanent changes that are highly
    /// likely to break your code.
    /// 
    /// A collection of WireConduitTypes.
    /// </summary>
    public class WireConduitTypeSet : APIObject, System.Collections.IEnumerable
    {
        private unsafe Native.NativeWireConduitTypeSet* m_pContainer;
        private bool m_isReadOnly;
        /// <exclude />
        /// <summary>
        /// Caution: This member is unsuitable for end users. This member should be considered
        /// extremely unstable and subject to continuous and permanent change that is highly
        /// likely to break your code.
        /// 
        /// Removes all elements from the collection.
        /// </summary>
        public virtual unsafe void Clear()
        {
            Native.NativeWireConduitTypeSet* local_0 = m_pContainer;
            // The read-only check comes before any native call, so a read-only set is never
            // altered.
            if (IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 32, "Autodesk::Revit::DB::Electrical::WireConduitTypeSet::Clear"), "Collection is read-only");
            // Clearing happens only when the first 64-bit word of the native container is nonzero.
            // Otherwise the call returns with no change.
            if (*(long*)local_0 != 0L)
                Functions.cppRootSetClear(Functions.cppRootSetStart((Native.Layouts.NativeWireConduitTypeSet*)local_0));
        }
        /// <exclude />
        /// <summary>
        /// Caution: This member is unsuitable for end users. This member should be considered
        /// extremely unstable and subject to continuous and permanent change that is highly
        /// likely to break your code.
        /// 
        /// Checks whether the collection is empty.
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            get
            {
                return Functions.cppRootSetStartIsZero((Native.Layouts.NativeWireConduitTypeSet*)m_pContainer);
            }
        }
        /// <summary>
        /// Gets the forward iterator for the beginning of the collection.
        /// </summary>
        /// <returns>The iterator for the first position of the collection.</returns>
        public virtual Autodesk.Revit.DB.Electrical.WireConduitTypeSetIterator ForwardIterator()
        {
            // Each call returns a new iterator with its own position, starting before the first
            // item.
            return new Autodesk.Revit.DB.Electrical.WireConduitTypeSetIteratorForward(this);
        }
        /// <summary>
        /// Gets the reverse iterator for the end of the collection.
        /// </summary>
        /// <returns>The iterator for the last position of the collection.</returns>
        public virtual Autodesk.Revit.DB.Electrical.WireConduitTypeSetIterator ReverseIterator()
        {
            return new Autodesk.Revit.DB.Electrical.WireConduitTypeSetIteratorReverse(this);
        }
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach walks the set in forward order.
            return ForwardIterator();
        }
        /// <summary>
        /// Frees unmanaged resources allocated by this object.
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            // The native container is freed only when this wrapper owns it, as marked by the
            // auto-destruct flag. A borrowed container is left alone.
            if (m_pContainer != null && getAutoDestruct())
            {
                Native.NativeWireConduitTypeSet* local_0 = m_pContainer;
                if (local_0 != null)
                {
                    // cppDelete acts on the container first, then delete releases the pointer
                    // itself; nothing may use it afterwards.
                    Functions.cppDelete((Native.Layouts.NativeWireConduitTypeSet*)local_0);
                    Functions.delete(local_0);
                }
            }
            // The field is cleared whether or not memory was freed, so a second release frees
            // nothing and iterators over this set get null.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }
        /// <summary>
        /// Member method, internal. Returns the container for the set.
        /// </summary>
        internal unsafe Native.NativeWireConduitTypeSet* container()
        {
            return m_pContainer;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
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
            {
                base.Dispose(false);
            }
        }
    }
}
