namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// An iterator for the collection of all wire materials.
    /// </summary>
    public abstract partial class WireMaterialTypeSetIterator : APIObject, System.Collections.IEnumerator
    {
        private WireMaterialTypeSet m_pContainer;
        /// <summary>
        /// Resets the iterator to the position before the first object.
        /// </summary>
        public virtual void Reset()
        {
            // Deleting the native iterator makes the next MoveNext create a fresh one, restarting
            // the traversal.
            if (hasIterator())
                deleteIterator();
        }
        /// <summary>
        /// Moves iterator to the next item.
        /// </summary>
        /// <returns>True if position incremented, false if reached the end.</returns>
        public virtual unsafe bool MoveNext()
        {
            // No native iterator exists until the first call, and one is created only if the set
            // has a first element; its presence is returned. Every later call advances the
            // existing iterator instead.
            if (!hasIterator() && !Functions.cppRootSetStartIsZero((Native.Layouts.NativeWireMaterialTypeSet*)container()))
            {
                newIterator();
                return hasIterator();
            }
            return incrementIterator();
        }
        /// <summary>
        /// Gets the WireMaterialType that the iterator currently points to.
        /// </summary>
        /// <returns>The object with the current position.</returns>
        public virtual object Current
        {
            get
            {
                if (hasIterator())
                    return fromIterator();
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 29, "Autodesk::Revit::DB::Electrical::WireMaterialTypeSetIterator::Current::get"), "");
            }
        }
        /// <summary>
        /// Member method, protected. Returns the container for the iterator.
        /// </summary>
        private protected unsafe Native.NativeWireMaterialTypeSet* container()
        {
            // This always goes through the owning set, so it sees null once the set has released
            // its native container.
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
                    // Placing base.Dispose in finally guarantees the base cleanup runs even if
                    // code in the try block throws.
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
        private protected abstract WireMaterialType fromIterator();
    }
    /// <exclude />
    /// <summary>
    /// Caution: This class is unsuitable for end users. This class should be considered
    /// extremely unstable and subject to continuous and permanent changes that are highly
    /// likely to break your code.
    /// 
    /// A collection of WireMaterialTypes.
    /// </summary>
    public class WireMaterialTypeSet : APIObject, System.Collections.IEnumerable
    {
        private unsafe Native.NativeWireMaterialTypeSet* m_pContainer;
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
            Native.NativeWireMaterialTypeSet* local_0 = m_pContainer;
            // Read-only sets throw here, before any native memory is touched.
            if (IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 29, "Autodesk::Revit::DB::Electrical::WireMaterialTypeSet::Clear"), "Collection is read-only");
            // Native clearing runs only when the first 64-bit word of the container is nonzero; a
            // zero word leaves the call with nothing to do.
            if (*(long*)local_0 != 0L)
                Functions.cppRootSetClear(Functions.cppRootSetStart((Native.Layouts.NativeWireMaterialTypeSet*)local_0));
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
                // This is the same test MoveNext uses before creating an iterator, so an empty set
                // yields no items.
                return Functions.cppRootSetStartIsZero((Native.Layouts.NativeWireMaterialTypeSet*)m_pContainer);
            }
        }
        /// <summary>
        /// Gets the forward iterator for the beginning of the collection.
        /// </summary>
        /// <returns>The iterator for the first position of the collection.</returns>
        public virtual Autodesk.Revit.DB.Electrical.WireMaterialTypeSetIterator ForwardIterator()
        {
            // A new iterator is built on every call, positioned before the first item.
            return new Autodesk.Revit.DB.Electrical.WireMaterialTypeSetIteratorForward(this);
        }
        /// <summary>
        /// Gets the reverse iterator for the end of the collection.
        /// </summary>
        /// <returns>The iterator for the last position of the collection.</returns>
        public virtual Autodesk.Revit.DB.Electrical.WireMaterialTypeSetIterator ReverseIterator()
        {
            return new Autodesk.Revit.DB.Electrical.WireMaterialTypeSetIteratorReverse(this);
        }
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach over the set uses forward order.
            return ForwardIterator();
        }
        /// <summary>
        /// Frees unmanaged resources allocated by this object.
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            // Native memory is freed only if this wrapper owns the container, as shown by the
            // auto-destruct flag. Otherwise the pointer is just dropped.
            if (m_pContainer != null && getAutoDestruct())
            {
                Native.NativeWireMaterialTypeSet* local_0 = m_pContainer;
                if (local_0 != null)
                {
                    // cppDelete is called on the container before delete releases the pointer; the
                    // pointer must not be used after delete.
                    Functions.cppDelete((Native.Layouts.NativeWireMaterialTypeSet*)local_0);
                    Functions.delete(local_0);
                }
            }
            // The pointer is reset unconditionally, so repeated release calls free nothing twice
            // and iterators on this set see null.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }
        /// <summary>
        /// Member method, internal. Returns the container for the set.
        /// </summary>
        internal unsafe Native.NativeWireMaterialTypeSet* container()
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
