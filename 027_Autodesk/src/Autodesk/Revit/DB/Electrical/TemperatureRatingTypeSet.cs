namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// An iterator for the collection of all temperature rating types.
    /// </summary>
    public abstract partial class TemperatureRatingTypeSetIterator : APIObject, System.Collections.IEnumerator
    {
        private TemperatureRatingTypeSet m_pContainer;
        /// <summary>
        /// Resets the iterator to the position before the first object.
        /// </summary>
        public virtual void Reset()
        {
            // Once the native iterator is deleted, the next MoveNext goes through creation again
            // and restarts at the beginning.
            if (hasIterator())
                deleteIterator();
        }
        /// <summary>
        /// Moves iterator to the next item.
        /// </summary>
        /// <returns>True if position incremented, false if reached the end.</returns>
        public virtual unsafe bool MoveNext()
        {
            // The first call creates the native iterator, but only if the set has a first element,
            // and returns whether a position was obtained. After that, each call moves the
            // existing iterator on.
            if (!hasIterator() && !Functions.cppRootSetStartIsZero((Native.Layouts.NativeTemperatureRatingTypeSet*)container()))
            {
                newIterator();
                return hasIterator();
            }
            return incrementIterator();
        }
        /// <summary>
        /// Gets the TemperatureRatingType that the iterator currently points to.
        /// </summary>
        /// <returns>The object with the current position.</returns>
        public virtual object Current
        {
            get
            {
                if (hasIterator())
                    return fromIterator();
                // Current is valid only while a native iterator exists; before the first
                // successful MoveNext or after Reset it throws.
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 31, "Autodesk::Revit::DB::Electrical::TemperatureRatingTypeSetIterator::Current::get"), "");
            }
        }
        /// <summary>
        /// Member method, protected. Returns the container for the iterator.
        /// </summary>
        private protected unsafe Native.NativeTemperatureRatingTypeSet* container()
        {
            // This is fetched from the owning set each time, so it becomes null after that set
            // releases its native container.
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
                    // base.Dispose is in finally so the base cleanup runs even if anything in the
                    // try block throws.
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
        private protected abstract TemperatureRatingType fromIterator();
    }
    /// <exclude />
    /// <summary>
    /// Caution: This class is unsuitable for end users. This class should be considered
    /// extremely unstable and subject to continuous and permanent changes that are highly
    /// likely to break your code.
    /// 
    /// A collection of TemperatureRatingTypes.
    /// </summary>
    public class TemperatureRatingTypeSet : APIObject, System.Collections.IEnumerable
    {
        private unsafe Native.NativeTemperatureRatingTypeSet* m_pContainer;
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
            Native.NativeTemperatureRatingTypeSet* local_0 = m_pContainer;
            // The read-only test precedes every native call, so a read-only set is left untouched.
            if (IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APIWireTypeSet.cpp", 31, "Autodesk::Revit::DB::Electrical::TemperatureRatingTypeSet::Clear"), "Collection is read-only");
            // Clearing only happens when the container's first 64-bit word is nonzero; otherwise
            // the method returns without change.
            if (*(long*)local_0 != 0L)
                Functions.cppRootSetClear(Functions.cppRootSetStart((Native.Layouts.NativeTemperatureRatingTypeSet*)local_0));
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
                // MoveNext applies the same start check before making an iterator, so an empty set
                // produces no items.
                return Functions.cppRootSetStartIsZero((Native.Layouts.NativeTemperatureRatingTypeSet*)m_pContainer);
            }
        }
        /// <summary>
        /// Gets the forward iterator for the beginning of the collection.
        /// </summary>
        /// <returns>The iterator for the first position of the collection.</returns>
        public virtual Autodesk.Revit.DB.Electrical.TemperatureRatingTypeSetIterator ForwardIterator()
        {
            // Every call creates a separate iterator, positioned before the first item.
            return new Autodesk.Revit.DB.Electrical.TemperatureRatingTypeSetIteratorForward(this);
        }
        /// <summary>
        /// Gets the reverse iterator for the end of the collection.
        /// </summary>
        /// <returns>The iterator for the last position of the collection.</returns>
        public virtual Autodesk.Revit.DB.Electrical.TemperatureRatingTypeSetIterator ReverseIterator()
        {
            return new Autodesk.Revit.DB.Electrical.TemperatureRatingTypeSetIteratorReverse(this);
        }
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach uses the forward iterator.
            return ForwardIterator();
        }
        /// <summary>
        /// Frees unmanaged resources allocated by this object.
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            // Memory is freed only when this wrapper owns the native container, as given by the
            // auto-destruct flag. A container owned elsewhere is not deleted.
            if (m_pContainer != null && getAutoDestruct())
            {
                Native.NativeTemperatureRatingTypeSet* local_0 = m_pContainer;
                if (local_0 != null)
                {
                    // cppDelete is applied to the container first, then delete releases the
                    // pointer; nothing may touch it afterwards.
                    Functions.cppDelete((Native.Layouts.NativeTemperatureRatingTypeSet*)local_0);
                    Functions.delete(local_0);
                }
            }
            // The pointer and flags are reset whether or not anything was freed, so a second
            // release does nothing and iterators over this set get null.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }
        /// <summary>
        /// Member method, internal. Returns the container for the set.
        /// </summary>
        internal unsafe Native.NativeTemperatureRatingTypeSet* container()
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
