/*
 * Exposes a native combinable-element array to managed code as an indexable, clearable
 * IEnumerable, with forward and reverse iterator classes that walk it. GetEnumerator hands out a
 * forward iterator. Each iterator keeps a reference to its array and reads the native container
 * pointer through it on every call. An iterator allocates its native iterator lazily in
 * newIterator and frees it in deleteIterator or Reset, so an iterator may be reused after Reset.
 */
namespace Autodesk.Revit.DB
{
    #region Namespaces
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Autodesk.Revit;
    using Autodesk.Revit.Exceptions;
    using Autodesk.Revit.DB.ExternalService;
    using Native.Layouts;
    using Native.Std70;
    #endregion

    #region CombinableElementArray

    /// <summary>
    /// A collection of CombinableElements.
    /// </summary>
    public partial class CombinableElementArray : APIObject, IEnumerable
    {
        /// <summary>
        /// This is the native array that the indexer reads and Clear empties; iterators reach it
        /// through container().
        /// </summary>
        private unsafe NativeCombinableElementArray* m_pContainer;
        private bool m_isReadOnly;

        #region IDimensionableCollection Implementation

        /// <summary>
        /// Returns a forward iterator for this collection
        /// Direct usage of this method is not recommended. The normal way to iterate the collection
        /// is to use standard lop: foreach (CombinableElement element in collection).
        /// </summary>
        /// <returns>Newly created forward iterator that can be used immediately.</returns>
        public virtual CombinableElementArrayIterator ForwardIterator()
        {
            return new CombinableElementArrayIteratorForward(this);
        }

        /// <summary>
        /// Returns a reverse iterator for this collection.
        /// Direct usage of this method is not recommended. The normal way to iterate the collection
        /// is to use standard lop: foreach (CombinableElement element in collection).
        /// </summary>
        /// <returns>Newly created reverse iterator that can be used immediately.</returns>
        public virtual CombinableElementArrayIterator ReverseIterator()
        {
            return new CombinableElementArrayIteratorReverse(this);
        }

        /// <summary>
        /// Clear the collection.
        /// </summary>
        public virtual unsafe void Clear()
        {
            // Read-only collections reject Clear with InvalidOperationException before any native
            // call, so the native array is left untouched.
            if (IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICombinableElementArray.cpp", 24, "Autodesk::Revit::DB::CombinableElementArray::Clear"), "Collection is read-only");
            Module1.ClearCombinableElementArray(m_pContainer);
        }

        #endregion

        #region IEnumerable Implementation

        /// <summary>
        /// Gets the list iterator (smart enumerator) starting at the first
        /// element. It is implemented to meet the IEnumerable interface for
        /// iteration in standard loop.
        /// Direct usage of this method is not recommended. The normal way to iterate the collection
        /// is to use standard lop: foreach (CombinableElement element in collection).
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach therefore walks the array in forward order; call ReverseIterator explicitly
            // for the opposite direction.
            return ForwardIterator();
        }

        #endregion

        #region Class Implementation

        public virtual unsafe CombinableElement this [int index]
        {
            get
            {
                // Valid indices run from 0 through Size - 1; negative or too-large values,
                // including any index on an empty array, throw ArgumentException naming index.
                if ((index >= 0) &&
                    (index < Size))
                {
                    // Reads the container's first word as a base address and takes the element
                    // reference at base + index * 16 + 8, so index 2 reads at base + 40. The cast
                    // uses as, so a result that is not a CombinableElement yields null instead of
                    // throwing.
                    return Module1.GetCombinableElement((NativeCombinableElementRef*)(*(long*)m_pContainer + index * 16L + 8L)) as CombinableElement;
                }
                else
                    throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICombinableElementArray.cpp", 24, "Autodesk::Revit::DB::CombinableElementArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
            }
        }
        #endregion

        #region Internal Properties

        internal unsafe NativeCombinableElementArray* container()
        {
            return m_pContainer;
        }

        #endregion

        private void Destroy()
        {
        }

        /// <summary>
        /// Destroy does nothing here; the finally still guarantees that base disposal runs on the
        /// explicit path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
 	        {
                try
                {
                    Destroy();
                }
                finally
                {
                    base.Dispose(true);
                }
 	        }
            else
                base.Dispose(false);

            return;
        }
    }

    #endregion

    #region CombinableElementArrayIterator

    /// <summary>
    /// An iterator on the CombinableElementArray.
    /// </summary>
    public abstract partial class CombinableElementArrayIterator : APIObject, IEnumerator
    {
        /// <summary>
        /// This is the array being iterated; container() dereferences it on each call, so the
        /// iterator uses that array's pointer as it stands at call time.
        /// </summary>
        private CombinableElementArray m_pContainer;

        public virtual object Current
        {
            get 
            { 
                // Current is available only while hasIterator reports a native iterator; before
                // one is created or after Reset, it throws InvalidOperationException with an empty
                // message.
                if (hasIterator())
                    return fromIterator();
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICombinableElementArray.cpp", 24, "Autodesk::Revit::DB::CombinableElementArrayIterator::Current::get"), string.Empty);
            }
        }

        public virtual void Reset()
        {
            // Reset frees the native iterator rather than rewinding it, so the next newIterator
            // call builds a fresh one from the container.
            if (hasIterator())
                deleteIterator();
        }

        #region Protected Methods

        /// <summary>
        /// Derived iterators implement these hooks over their own native iterator pointer: test for
        /// it, create it, free it, advance it, and read the current element.
        /// </summary>
        private protected abstract bool hasIterator();

        private protected abstract void newIterator();

        private protected abstract void deleteIterator();

        private protected abstract bool incrementIterator();

        private protected abstract CombinableElement fromIterator();

        private protected unsafe NativeCombinableElementArray* container()
        {
            return m_pContainer.container();
        }

        #endregion

        private void Destroy()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
 	        {
                try
                {
                    Destroy();
                }
                finally
                {
                    base.Dispose(true);
                }
 	        }
            else
                base.Dispose(false);

            return;
        }
    }
    #endregion

    #region Iterators
    internal partial class CombinableElementArrayIteratorForward : CombinableElementArrayIterator
    {
        private unsafe NativeForwardIterator2* m_pIterator;

        #region Class Implementation

        /// <summary>
        /// The iterator starts with no native iterator; one is allocated only by newIterator.
        /// </summary>
        internal unsafe CombinableElementArrayIteratorForward(CombinableElementArray pContainer) :
            base(pContainer) 
        { 
            m_pIterator = null;
        }

        private protected override unsafe void newIterator()
        {
            // Any existing iterator is freed first, so repeated calls do not leak the previous
            // allocation.
            if (hasIterator())
                deleteIterator();

            // Allocates 8 bytes and copies the container's first word into them, which is the same
            // base address the indexer uses. If allocation returns null, the copy is skipped and
            // m_pIterator stays null.
            NativeForwardIterator2* pIterator = (NativeForwardIterator2*)Module1.@new(8ul);
            if (pIterator != null)
                *(long*)pIterator = *(long*)container();
            m_pIterator = pIterator;
        }

        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                // Nulling the pointer after delete makes a second deleteIterator call skip the
                // delete.
                Module1.delete((void*)m_pIterator);
                m_pIterator = null;
            }
        }

        #endregion

        private void Destroy()
        {
        }

        /// <summary>
        /// As in the array class, the finally runs base disposal even though Destroy is empty.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
 	        {
                try
                {
                    Destroy();
                }
                finally
                {
                    base.Dispose(true);
                }
 	        }
            else
                base.Dispose(false);

            return;
        }
    }

    internal partial class CombinableElementArrayIteratorReverse : CombinableElementArrayIterator
    {
        private unsafe NativeReverseIterator2* m_pIterator;

        #region Class Implementation

        internal unsafe CombinableElementArrayIteratorReverse(CombinableElementArray pContainer) : 
            base(pContainer) 
        {
            // The iterator starts with no native iterator until newIterator runs.
            m_pIterator = null;
            }

        private protected override unsafe void newIterator()
        {
            if (hasIterator())
                deleteIterator();

            NativeReverseIterator2* pIterator = (NativeReverseIterator2*)Module1.@new(8ul);
            // Unlike the forward iterator, the stored starting value is the result of evie applied
            // to the container's first word, not the word itself; a null allocation skips this
            // step.
            if (pIterator != null)
                *(long*)pIterator = (long)Module1.evie((sbyte*)*(long*)container());
            m_pIterator = pIterator;
        }

        private protected override unsafe void deleteIterator()
        {
            if (hasIterator())
            {
                Module1.delete((void*)m_pIterator);
                // Resetting the pointer to null keeps a repeated deleteIterator call from deleting
                // the same block twice.
                m_pIterator = null;
            }
        }

        #endregion

        private void Destroy()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
 	        {
                try
                {
                    Destroy();
                }
                finally
                {
                    base.Dispose(true);
                }
 	        }
            else
                base.Dispose(false);

            return;
        }
    }

    #endregion

}
