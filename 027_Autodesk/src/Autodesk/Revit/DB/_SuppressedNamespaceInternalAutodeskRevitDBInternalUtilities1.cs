using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// A type-specialized iterator derived from VertexIndexPairArrayIterator cover class that 
    /// implements a backward iterator.
    /// </summary>
    internal partial class VertexIndexPairArrayIteratorReverse : VertexIndexPairArrayIterator
    {
        /// <summary>
        /// Native object pointers
        /// </summary>
        unsafe private Native.Layouts.NativeHandleC* m_pIterator;

        /// <summary>
        /// Constructs a VertexIndexPairArrayIteratorReverse object from a VertexIndexPairArray.
        /// </summary>
        /// <param name="pContainer">The managed container.</param>
        unsafe internal VertexIndexPairArrayIteratorReverse(VertexIndexPairArray pContainer)
          : base(pContainer)
        {
            m_pIterator = null;
        }
        /// <summary>
        /// Called to clean up managed objects.
        /// </summary>
        private void CleanupManaged()
        {
        }

        /// <summary>
        /// Creates a new native iterator and assigns it to the member variable.
        /// </summary>
        private protected override unsafe void newIterator()
        {
            if (hasIterator())
            {
                // The old iterator is freed before a new one is made, so overwriting m_pIterator
                // never leaks the previous native block.
                deleteIterator();
            }
            // Allocates 8 bytes, which is exactly one long. The native call below writes a single
            // 64-bit value into it.
            Native.Layouts.NativeHandleC* pTemp = (Native.Layouts.NativeHandleC*)Module1.@new(8ul /*0x8*/);
            Native.Layouts.NativeHandleC* pReturn;
            try
            {
                if (pTemp != null)
                {
                    // Only the first 8 bytes of the container handle are read. That value goes
                    // through the native call, and the result becomes the whole content of the new
                    // iterator.
                    BytHandle* tempRef_pContainer = container();
                    *((long*)pTemp) = Module1.evie(*((long*)tempRef_pContainer));
                    
                    pReturn = pTemp;
                }
                else
                {
                    pReturn = null;
                }
            }
            catch
            {
                // If the native setup throws, the block allocated above is freed and the exception
                // rethrown. m_pIterator then stays null, because deleteIterator already cleared it
                // or it was never set.
                Module1.delete(pTemp);
                throw;
            }
            // The member is assigned only after setup succeeded, so it never points at a
            // half-built iterator. A null allocation leaves it null, and hasIterator then reports
            // false.
            m_pIterator = pReturn;
        }

        /// <summary>
        /// Deletes the native iterator.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete(m_pIterator);
                m_pIterator = null;
            }
        }


        /// <summary>
        /// For internal use only.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    // The base disposal is in finally, so it runs on every disposing call.
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>
    /// Manages a collection of City element.
    /// </summary>
    public partial class CitySet : APIObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// Native object pointers
        /// </summary>
        unsafe private Native.NativeCitySet* m_pContainer;
        /// <summary>
        /// True if the container is read-only.
        /// </summary>
        private bool m_isReadOnly;

        /// <summary>
        /// Called to clean up managed objects.
        /// </summary>
        private void CleanupManaged()
        {
        }
        protected override unsafe void ReleaseUnmanagedResources()
        {
            // The native container is torn down and freed only when this wrapper owns it, as shown
            // by the auto-destruct flag. Otherwise the pointer is just dropped below.
            if (m_pContainer != null && getAutoDestruct())
            {
                Native.NativeCitySet* pContainer = m_pContainer;
                // ReSharper disable once ConditionIsAlwaysTrueOrFalse
                if (pContainer != null)
                {
                    // The native teardown must run before the memory is freed on the next line.
                    Module1.dycf((Native.Layouts.NativeCityCollection*)pContainer);
                    Module1.delete(pContainer);
                }
            }
            // The fields are reset whether or not anything was freed. A second release then finds
            // a null pointer and does nothing.
            m_pContainer = null;
            m_isReadOnly = false;

            // Clearing the flag leaves the wrapper in the same state as one that never owned a
            // container.
            setAutoDestruct(false);

            // Base cleanup runs last, after this class has let go of its own native pointer.
            base.ReleaseUnmanagedResources();
        }

        #region Common Collection methods

        /// <summary>
        /// Removes all elements from the set, leaving it empty.
        /// </summary>
        public virtual unsafe void Clear()
        {
            // The read-only check comes before any native access, so a read-only set is never
            // modified and throws instead of clearing.
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\site\\APISiteCitySet.cpp", 26, "Autodesk::Revit::DB::CitySet::Clear"), "Collection is read-only");
            }
            Native.NativeCitySet* pThis = m_pContainer;
            // Only the first 8 bytes of the native container are read here. When they are zero, no
            // native call is made and the set is left as it is.
            if (*(long*)pThis != 0L)
            {
                // The inner call's result is passed straight to the outer call. The two calls must
                // stay nested in this order.
                Module1.dydm(Module1.dydc((Native.Layouts.NativeCityCollection*)pThis));
            }
            return;
        }
        #endregion

        #region IEnumerable Members


        /// <summary>
        /// Checks to see if the collection is empty.
        /// </summary>
        /// <value>True if the collection is empty, false otherwise.</value>
        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The native emptiness query gets the stored pointer as it is, so it depends on
                // the container not having been released.
                return Module1.dyca((Native.Layouts.NativeCityCollection*)m_pContainer);
            }
        }



        /// <summary>
        /// Gets the forward iterator 
        /// </summary>
        /// <returns>Returns the forward iterator</returns>
        public virtual CitySetIterator ForwardIterator()
        {
            // Each call returns a new iterator with its own position. The iterator refers to this
            // set rather than to a copy.
            return new CitySetIteratorForward(this);
        }

        /// <summary>
        /// Gets the reverse iterator
        /// </summary>
        /// <returns>Returns the reverse iterator</returns>
        public virtual CitySetIterator ReverseIterator()
        {
            // A new reverse iterator is made on each call, so several walks can run side by side
            // without sharing a position.
            return new CitySetIteratorReverse(this);
        }

        /// <summary>
        /// Gets the enumerator interface
        /// </summary>
        /// <returns>Returns the enumerator interface.</returns>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach over the set always walks forward, with a fresh iterator each time.
            return ForwardIterator();
        }

        #endregion
        #region Internal Fields

        /// <summary>
        /// The native container accessor method.
        /// </summary>
        /// <returns>The pointer to the native object.</returns>
        internal unsafe Native.NativeCitySet* container()
        {
            return m_pContainer;
        }

        #endregion


        /// <summary>
        /// For internal use only.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    // In the disposing path, managed cleanup runs first. The base disposal sits in
                    // finally, so it still runs if cleanup throws.
                    CleanupManaged();
                }
                finally
                {
                    // Base disposal always runs, whatever CleanupManaged did.
                    base.Dispose(disposing);
                }
            }
            else
            {
                // When finalizing, managed cleanup is skipped and only the base disposal runs.
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>
    /// An abstract iterator cover class for iterating CitySet.
    /// </summary>
    public abstract partial class CitySetIterator : APIObject, System.Collections.IEnumerator
    {
        /// <summary>
        /// The managed container for the iterator.
        /// </summary>
        private CitySet m_pContainer;
        /// <summary>
        /// Returns true if the native iterator is valid.
        /// </summary>
        /// <returns>True if the native object is valid, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        /// <summary>
        /// Creates a new native iterator and assigns it to the member variable.
        /// </summary>
        private protected abstract void newIterator();
        /// <summary>
        /// Deletes the iterator.
        /// </summary>
        private protected abstract void deleteIterator();
        /// <summary>
        /// Increments the native object.
        /// </summary>
        /// <returns>True if native iterator increment succeeds, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        /// <summary>
        /// Returns an element from the native iterator.
        /// </summary>
        /// <returns>The element from the native iterator.</returns>
        private protected abstract City fromIterator();
        /// <summary>
        /// Called to clean up managed objects.
        /// </summary>
        private void CleanupManaged()
        {
        }
		/// <summary>
        /// Gets the element at the current position of the CitySetIterator object.
        /// </summary>
        /// <value> The element at the current position of the CitySetIterator object. </value> 
        /// <exceptions cref="Autodesk.Revit.Exceptions.InvalidOperationException">
        /// Thrown when the CitySetIterator object has no current element, i.e., 
        /// MoveNext() has either returned false or has never been called.
        /// </exceptions> 
        public virtual System.Object Current
        {
            get
            {
                // There is no current element while no native iterator exists. That is the case
                // before the first MoveNext, after Reset, or after a failed allocation.
                if (hasIterator()) { return fromIterator(); }
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\site\\APISiteCitySet.cpp", 26, "Autodesk::Revit::DB::CitySetIterator::Current::get"), string.Empty);
            }
        }

        /// <summary>
        /// Determines whether there exists an element in the container after the current position.
        /// </summary>
        /// <returns>True if there is an element at the next (index+1) position of the 
        /// container. False if the current index is the last valid position, which means
        /// that no more items are available.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // An existing iterator is always advanced. The emptiness query runs only when no
            // iterator exists yet, which is before the first MoveNext or after Reset. In that
            // state, a non-empty set gets a fresh iterator on its first element. An empty set
            // falls through to incrementIterator, and its result is returned.
            if (!hasIterator() && !Module1.dyca((Native.Layouts.NativeCityCollection*)m_pContainer.container()))
            {
                newIterator();
                // Returns true only if newIterator stored a non-null iterator. A failed allocation
                // leaves the pointer null, so this returns false.
                return hasIterator();
            }
            return incrementIterator();
        }

        /// <summary>
        /// Resets the iterator to its initial position which is one position before the 
        /// first element in the container.
        /// </summary>
        public virtual void Reset()
        {
            // Dropping the native iterator is what moves the position back before the first
            // element. The next MoveNext builds a new one.
            if (hasIterator())
            {
                deleteIterator();
            }
        }

        /// <summary>
        /// Returns the compound native container.
        /// </summary>
        /// <returns>The pointer to the native object.</returns>
        private protected unsafe Native.NativeCitySet* container()
        {
            // The pointer is looked up through the set on every call. Once the set has released
            // its container, this returns null.
            return m_pContainer.container();
        }


        /// <summary>
        /// For internal use only.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    CleanupManaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }
    /// <summary>
    /// A type-specialized iterator derived from CitySetIterator cover class that 
    /// implements a forward iterator.
    /// </summary>
    internal partial class CitySetIteratorForward : CitySetIterator
    {
        /// <summary>
        /// Native object pointers
        /// </summary>
        unsafe private Native.Layouts.NativeCityCollection.iterator* m_pIterator;
        /// <summary>
        /// Constructs a CitySetIteratorForward object from a CitySet.
        /// </summary>
        /// <param name="pContainer">The managed container.</param>
        unsafe internal CitySetIteratorForward(CitySet pContainer)
          : base(pContainer)
        {
            m_pIterator = null;
        }
        /// <summary>
        /// Called to clean up managed objects.
        /// </summary>
        private void CleanupManaged()
        {
        }
        /// <summary>
        /// Creates a new native iterator and assigns it to the member variable.
        /// </summary>
        private protected override unsafe void newIterator()
        {
            Native.Layouts.NativeCityCollection.iterator* pReturn;
            if (hasIterator())
            {
                // Deleting first keeps repeated calls from leaking the earlier 16-byte iterator
                // block.
                deleteIterator();
            }
            // Sixteen bytes are allocated for the native iterator, which the native call below
            // fills in from the container.
            Native.Layouts.NativeCityCollection.iterator* pTemp = (Native.Layouts.NativeCityCollection.iterator*)Module1.@new(16ul /*0x10*/);
            try
            {
                if (pTemp != null)
                {
                    Module1.dybv((Native.Layouts.NativeCityCollection*)this.container(), pTemp);
                    pReturn = pTemp;
                }
                else
                {
                    pReturn = null;
                }
            }
            catch
            {
                // Frees the block if the native initialisation throws, then rethrows. m_pIterator
                // keeps its cleared value.
                Module1.delete(pTemp);
                throw;
            }
            // The member is assigned last, so a throw above never leaves it pointing at an
            // uninitialised block.
            m_pIterator = pReturn;
        }

        /// <summary>
        /// Deletes the native iterator.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete(m_pIterator);
                m_pIterator = null;
            }
        }


        /// <summary>
        /// For internal use only.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    CleanupManaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }
    /// <summary>
    /// A type-specialized iterator derived from CitySetIterator cover class that 
    /// implements a backward iterator.
    /// </summary>
    internal partial class CitySetIteratorReverse : CitySetIterator
    {
        /// <summary>
        /// Native object pointers
        /// </summary>
        unsafe private Native.Layouts.Block16Record08* m_pIterator;
        /// <summary>
        /// Constructs a CitySetIteratorReverse object from a CitySet.
        /// </summary>
        /// <param name="pContainer">The managed container.</param>
        unsafe internal CitySetIteratorReverse(CitySet pContainer)
          : base(pContainer)
        {
            m_pIterator = null;
        }
        /// <summary>
        /// Called to clean up managed objects.
        /// </summary>
        private void CleanupManaged()
        {
        }
        /// <summary>
        /// Creates a new native iterator and assigns it to the member variable.
        /// </summary>
        private protected override unsafe void newIterator()
        {
            Native.Layouts.Block16Record08* pReturn;
            if (hasIterator())
            {
                deleteIterator();
            }
            // Sixteen bytes are allocated for the reverse iterator, which the native call below
            // fills in from the container.
            Native.Layouts.Block16Record08* pTemp = (Native.Layouts.Block16Record08*)Module1.@new(16ul /*0x10*/);
            try
            {
                if (pTemp != null)
                {
                    Module1.dybx((Native.Layouts.NativeCityCollection*)this.container(), pTemp);
                    pReturn = pTemp;
                }
                else
                {
                    pReturn = null;
                }
            }
            catch
            {
                // Frees the block if the native initialisation throws, then rethrows, so no
                // half-built reverse iterator is kept.
                Module1.delete(pTemp);
                throw;
            }
            // The member is assigned only after initialisation, and it is null when allocation
            // returned null.
            m_pIterator = pReturn;
        }

        /// <summary>
        /// Deletes the native iterator.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete(m_pIterator);
                m_pIterator = null;
            }
        }


        /// <summary>
        /// For internal use only.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    CleanupManaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>
    /// Manages a collection of Document element.
    /// </summary>
    public partial class DocumentSet : APIObject, System.Collections.IEnumerable
    {
        /// <summary>
        /// Native object pointers
        /// </summary>
        unsafe private Native.BymHandle* m_pContainer;
        /// <summary>
        /// True if the container is read-only.
        /// </summary>
        private bool m_isReadOnly;

        /// <summary>
        /// Called to clean up managed objects.
        /// </summary>
        private void CleanupManaged()
        {
        }
        protected override unsafe void ReleaseUnmanagedResources()
        {
            // The native container is torn down and freed only when this wrapper owns it. A
            // borrowed container is only unlinked.
            if (m_pContainer != null && getAutoDestruct())
            {
                Native.BymHandle* pContainer = m_pContainer;
                // ReSharper disable once ConditionIsAlwaysTrueOrFalse
                if (pContainer != null)
                {
                    // The native teardown must come before the memory is freed.
                    Module1.cuoa((Native.Layouts.NativeDocumentCollection*)pContainer);
                    Module1.delete(pContainer);
                }
            }
            // Resetting unconditionally makes repeated release calls do nothing.
            m_pContainer = null;
            m_isReadOnly = false;

            setAutoDestruct(false);

            base.ReleaseUnmanagedResources();
        }

        #region Common Collection methods

        /// <summary>
        /// Removes all elements from the set, leaving it empty.
        /// </summary>
        public virtual unsafe void Clear()
        {
            // The read-only check comes first, so the native container is never touched for a
            // read-only set.
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIDocumentSet.cpp", 25, "Autodesk::Revit::DB::DocumentSet::Clear"), "Collection is read-only");
            }
            Native.BymHandle* pThis = m_pContainer;
            // Clear acts only when the first 8 bytes of the native container are non-zero.
            // Otherwise it returns with nothing done.
            if (*(long*)pThis != 0L)
            {
                // The inner result feeds the outer call, and the two calls must stay nested in
                // this order.
                Module1.cvll(Module1.cvlb((Native.Layouts.NativeDocumentCollection*)pThis));
            }
            return;
        }
        #endregion

        #region IEnumerable Members


        /// <summary>
        /// Checks to see if the collection is empty.
        /// </summary>
        /// <value>True if the collection is empty, false otherwise.</value>
        public virtual unsafe bool IsEmpty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The stored native pointer goes straight to the emptiness query.
                return Module1.cunv((Native.Layouts.NativeDocumentCollection*)m_pContainer);
            }
        }



        /// <summary>
        /// Gets the forward iterator 
        /// </summary>
        /// <returns>Returns the forward iterator</returns>
        public virtual DocumentSetIterator ForwardIterator()
        {
            return new DocumentSetIteratorForward(this);
        }

        /// <summary>
        /// Gets the reverse iterator
        /// </summary>
        /// <returns>Returns the reverse iterator</returns>
        public virtual DocumentSetIterator ReverseIterator()
        {
            return new DocumentSetIteratorReverse(this);
        }

        /// <summary>
        /// Gets the enumerator interface
        /// </summary>
        /// <returns>Returns the enumerator interface.</returns>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach always walks forward and gets a new iterator per enumeration.
            return ForwardIterator();
        }

        #endregion
        #region Internal Fields

        /// <summary>
        /// The native container accessor method.
        /// </summary>
        /// <returns>The pointer to the native object.</returns>
        internal unsafe Native.BymHandle* container()
        {
            return m_pContainer;
        }

        #endregion


        /// <summary>
        /// For internal use only.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>
    /// An abstract iterator cover class for iterating DocumentSet.
    /// </summary>
    public abstract partial class DocumentSetIterator : APIObject, System.Collections.IEnumerator
    {
        /// <summary>
        /// The managed container for the iterator.
        /// </summary>
        private DocumentSet m_pContainer;
        /// <summary>
        /// Returns true if the native iterator is valid.
        /// </summary>
        /// <returns>True if the native object is valid, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        /// <summary>
        /// Creates a new native iterator and assigns it to the member variable.
        /// </summary>
        private protected abstract void newIterator();
        /// <summary>
        /// Deletes the iterator.
        /// </summary>
        private protected abstract void deleteIterator();
        /// <summary>
        /// Increments the native object.
        /// </summary>
        /// <returns>True if native iterator increment succeeds, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        /// <summary>
        /// Returns an element from the native iterator.
        /// </summary>
        /// <returns>The element from the native iterator.</returns>
        private protected abstract Document fromIterator();
        /// <summary>
        /// Called to clean up managed objects.
        /// </summary>
        private void CleanupManaged()
        {
        }
		/// <summary>
        /// Gets the element at the current position of the DocumentSetIterator object.
        /// </summary>
        /// <value> The element at the current position of the DocumentSetIterator object. </value> 
        /// <exceptions cref="Autodesk.Revit.Exceptions.InvalidOperationException">
        /// Thrown when the DocumentSetIterator object has no current element, i.e., 
        /// MoveNext() has either returned false or has never been called.
        /// </exceptions> 
        public virtual System.Object Current
        {
            get
            {
                // Only a live native iterator can yield an element. Without one, this throws
                // instead of reading native memory.
                if (hasIterator()) { return fromIterator(); }
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIDocumentSet.cpp", 25, "Autodesk::Revit::DB::DocumentSetIterator::Current::get"), string.Empty);
            }
        }

        /// <summary>
        /// Determines whether there exists an element in the container after the current position.
        /// </summary>
        /// <returns>True if there is an element at the next (index+1) position of the 
        /// container. False if the current index is the last valid position, which means
        /// that no more items are available.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // An existing iterator is always advanced. The emptiness query runs only when no
            // iterator exists, before the first MoveNext or after Reset. In that state, a
            // non-empty set gets a fresh iterator, and an empty set falls through to
            // incrementIterator.
            if (!hasIterator() && !Module1.cunv((Native.Layouts.NativeDocumentCollection*)m_pContainer.container()))
            {
                newIterator();
                // True only when allocation produced an iterator, so a null allocation ends the
                // enumeration at once.
                return hasIterator();
            }
            return incrementIterator();
        }

        /// <summary>
        /// Resets the iterator to its initial position which is one position before the 
        /// first element in the container.
        /// </summary>
        public virtual void Reset()
        {
            // Deleting the iterator makes the next MoveNext start again from the first element.
            if (hasIterator())
            {
                deleteIterator();
            }
        }

        /// <summary>
        /// Returns the compound native container.
        /// </summary>
        /// <returns>The pointer to the native object.</returns>
        private protected unsafe Native.BymHandle* container()
        {
            // The pointer is resolved through the owning set on each call instead of being cached
            // here.
            return m_pContainer.container();
        }


        /// <summary>
        /// For internal use only.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }
    /// <summary>
    /// A type-specialized iterator derived from DocumentSetIterator cover class that 
    /// implements a forward iterator.
    /// </summary>
    internal partial class DocumentSetIteratorForward : DocumentSetIterator
    {
        /// <summary>
        /// Native object pointers
        /// </summary>
        unsafe private Native.Layouts.NativeDocumentCollection.iterator* m_pIterator;
        /// <summary>
        /// Constructs a DocumentSetIteratorForward object from a DocumentSet.
        /// </summary>
        /// <param name="pContainer">The managed container.</param>
        unsafe internal DocumentSetIteratorForward(DocumentSet pContainer)
          : base(pContainer)
        {
            m_pIterator = null;
        }
        /// <summary>
        /// Called to clean up managed objects.
        /// </summary>
        private void CleanupManaged()
        {
        }
        /// <summary>
        /// Creates a new native iterator and assigns it to the member variable.
        /// </summary>
        private protected override unsafe void newIterator()
        {
            Native.Layouts.NativeDocumentCollection.iterator* pReturn;
            if (hasIterator())
            {
                deleteIterator();
            }
            // Deleting first and then allocating 16 bytes keeps at most one native iterator alive
            // per wrapper.
            Native.Layouts.NativeDocumentCollection.iterator* pTemp = (Native.Layouts.NativeDocumentCollection.iterator*)Module1.@new(16ul /*0x10*/);
            try
            {
                if (pTemp != null)
                {
                    Module1.cunq((Native.Layouts.NativeDocumentCollection*)this.container(), pTemp);
                    pReturn = pTemp;
                }
                else
                {
                    pReturn = null;
                }
            }
            catch
            {
                // Frees the block when the native call throws, then rethrows. The member still
                // holds null.
                Module1.delete(pTemp);
                throw;
            }
            m_pIterator = pReturn;
        }

        /// <summary>
        /// Deletes the native iterator.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete(m_pIterator);
                m_pIterator = null;
            }
        }


        /// <summary>
        /// For internal use only.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }
    /// <summary>
    /// A type-specialized iterator derived from DocumentSetIterator cover class that 
    /// implements a backward iterator.
    /// </summary>
    internal partial class DocumentSetIteratorReverse : DocumentSetIterator
    {
        /// <summary>
        /// Native object pointers
        /// </summary>
        unsafe private Native.Layouts.Block16Record11* m_pIterator;
        /// <summary>
        /// Constructs a DocumentSetIteratorReverse object from a DocumentSet.
        /// </summary>
        /// <param name="pContainer">The managed container.</param>
        unsafe internal DocumentSetIteratorReverse(DocumentSet pContainer)
          : base(pContainer)
        {
            m_pIterator = null;
        }
        /// <summary>
        /// Called to clean up managed objects.
        /// </summary>
        private void CleanupManaged()
        {
        }
        /// <summary>
        /// Creates a new native iterator and assigns it to the member variable.
        /// </summary>
        private protected override unsafe void newIterator()
        {
            Native.Layouts.Block16Record11* pReturn;
            if (hasIterator())
            {
                deleteIterator();
            }
            // Sixteen bytes are allocated for the reverse iterator, and the native call below
            // fills them from the container.
            Native.Layouts.Block16Record11* pTemp = (Native.Layouts.Block16Record11*)Module1.@new(16ul /*0x10*/);
            try
            {
                if (pTemp != null)
                {
                    Module1.cuns((Native.Layouts.NativeDocumentCollection*)this.container(), pTemp);
                    pReturn = pTemp;
                }
                else
                {
                    pReturn = null;
                }
            }
            catch
            {
                // Frees the block when initialisation throws, then rethrows, so nothing is leaked.
                Module1.delete(pTemp);
                throw;
            }
            m_pIterator = pReturn;
        }

        /// <summary>
        /// Deletes the native iterator.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete(m_pIterator);
                m_pIterator = null;
            }
        }


        /// <summary>
        /// For internal use only.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>
    /// Managed wrapper around a native model path, either owned or weakly referenced.
    /// </summary>
    public partial class ModelPath : System.IDisposable
    {
        /// <summary>
        /// Native object pointers
        /// </summary>
        private readonly NativeWeakPointerOwner m_wpRefObject;
        /// <summary>
        /// When this is non-null, it is used in preference to the weak reference.
        /// </summary>
        unsafe private global::ModelPath* m_pOwnedObject;
        /// <summary>
        /// Releases native resources when disposing.
        /// </summary>
        private void ReleaseOnDispose()
        {
            // Passing true marks a release made during explicit disposal.
            ReleaseUnmanagedResources( true);
        }

        /// <summary>
        /// Releases native resources when finalizing.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            // Passing false marks a release made from the finalizer.
            ReleaseUnmanagedResources( false);
        }

        /// <summary>
        /// native accessor method.
        /// </summary>
        /// <returns>The pointer to the native object.</returns>
        private protected unsafe global::ModelPath* getNativeObject()
        {
            global::ModelPath* pNativeObject = m_pOwnedObject;
            global::ModelPath* tempReturn;
            // An owned pointer wins. Only when there is none is the weakly referenced object asked
            // for a valid pointer.
            if (pNativeObject != null)
            {
                tempReturn = pNativeObject;
            }
            else
            {
                // This gives whatever the weak reference currently yields, so callers get the
                // referenced object only through this path.
                tempReturn =  m_wpRefObject.getValidPtr();
            }
            return tempReturn;
        }
        /// <summary>
        /// Intended for internal use only.
        /// </summary>
        /// <returns>The pointer to the native object.</returns>
        internal unsafe global::ModelPath* getNativeObjectAsModelPath()
        {
            return getNativeObject();
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Native resources are released first. The weak-pointer owner is disposed in
                    // finally, so it is disposed even if the release throws.
                    ReleaseOnDispose();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // The finalizer path leaves m_wpRefObject alone, since other managed objects may
                // already have been finalized. It only releases native resources.
                ReleaseOnFinalize();
            }
        }

        /// <summary>
        /// Releases all resources used by this ModelPath
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Runs after the release, so the finalizer does not release the native object a second
            // time.
            System.GC.SuppressFinalize(this);
        }
    }
}
