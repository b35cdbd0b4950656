namespace Autodesk.Revit.DB
{
    #region Namespaces
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Autodesk.Revit;
    using Autodesk.Revit.Exceptions;
    using Autodesk.Revit.DB.ExternalService;
    using Native;
    using Native.Layouts;
    #endregion

    /// <summary>
    /// A collection of category objects.
    /// </summary>
    public partial class CategorySet : APIObject, IEnumerable
    {
        /// <summary>
        /// Points at native memory that ReleaseUnmanagedResources frees only when auto-destruct is
        /// set. Otherwise the pointer is just cleared.
        /// </summary>
        private unsafe NativeBlock25* m_pContainer;
        private bool m_isReadOnly;

        #region Class Implementation

        private void Destroy()
        {
        }

        protected override unsafe void ReleaseUnmanagedResources()
        {
            // Native memory is freed only when this wrapper owns it, which auto-destruct signals.
            if (m_pContainer != null && getAutoDestruct())
            {
                NativeBlock25* pContainer = m_pContainer;
                if (pContainer != null)
                {
                    // The set's contents are torn down before its block is deleted. In the reverse
                    // order the teardown would read freed memory.
                    Module1.DestroyCategorySet((NativeCategorySet*)pContainer);
                    Module1.delete((void*)pContainer);
                }
            }

            // The fields and auto-destruct are reset on every path, so a repeated call frees
            // nothing a second time.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);

            base.ReleaseUnmanagedResources();
        }

        #endregion

        #region IEnumerable Implementation

        /// <summary>
        /// Gets the list iterator (smart enumerator) starting at the first
        /// element. It is implemented to meet the IEnumerable interface for
        /// iteration in standard loop.
        /// Direct usage of this method is not recommended. The normal way to iterate the collection
        /// is to use standard lop: foreach(Category category in categorySet).
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return ForwardIterator();
        }

        #endregion

        #region IDimensionableCollection Implementation

        /// <summary>
        /// Returns a forward iterator for this collection
        /// Direct usage of this method is not recommended. The normal way to iterate the collection
        /// is to use standard lop: foreach (Category category in categorySet).
        /// </summary>
        /// <returns>Newly created forward iterator that can be used immediately.</returns>
        public virtual CategorySetIterator ForwardIterator()
        {
            return new CategorySetIteratorForward(this);
        }

        /// <summary>
        /// Returns a reverse iterator for this collection.
        /// Direct usage of this method is not recommended. The normal way to iterate the collection
        /// is to use standard lop: foreach (Category category in categorySet).
        /// </summary>
        /// <returns>Newly created reverse iterator that can be used immediately.</returns>
        public virtual CategorySetIterator ReverseIterator()
        {
            return new CategorySetIteratorReverse(this);
        }

        /// <summary>
        /// Clear the collection.
        /// </summary>
        public virtual unsafe void Clear()
        {
            // The read-only check comes before any change, so a read-only set is never modified.
            // It throws InvalidOperationException instead.
            if (IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICategorySet.cpp", 24, "Autodesk::Revit::DB::CategorySet::Clear"), "Collection is read-only");
            // The category tree is fetched and cleared only when the container's first word is
            // non-zero. Otherwise Clear does nothing.
            if (*(long*)m_pContainer != 0L)
            {
                Module1.ClearCategoryTree(Module1.GetCategoryTree((NativeCategorySet*)m_pContainer));
            }         
        }
        /// <summary>     
        /// Checks if the collection is empty.
        /// </summary>
        public virtual unsafe bool IsEmpty 
        { 
            get 
            {
               return Module1.IsCategorySetEmpty((NativeCategorySet*)m_pContainer);
            } 
        }
        #endregion

        #region Internal Properties

        internal unsafe NativeBlock25* container()
        {
            return m_pContainer;
        }

        #endregion

        /// <summary>
        /// The try/finally makes base disposal run even if Destroy throws.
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

    /// <summary>
    /// An iterator on the CategorySet.
    /// </summary>
    public abstract partial class CategorySetIterator : APIObject, IEnumerator
    {
        /// <summary>
        /// Base for forward and reverse walks over a CategorySet. Subclasses hold the native
        /// iterator and choose the direction.
        /// </summary>
        private CategorySet m_pContainer;

        public virtual object Current
        {
            get 
            { 
                // Reading Current throws until MoveNext has created an iterator, and again after
                // Reset.
                if (hasIterator())
                    return fromIterator();
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICategorySet.cpp", 24, "Autodesk::Revit::DB::CategorySetIterator::Current::get"), string.Empty);
            }
        }

        public virtual unsafe bool MoveNext()
        {
            // Once an iterator exists, MoveNext only advances it.
            if (hasIterator())
                return incrementIterator();

            // The iterator is created lazily on the first call. For an empty set none is created,
            // and false is returned without allocating.
            if (!Module1.IsCategorySetEmpty((NativeCategorySet*)m_pContainer.container()))
            {
                newIterator();
                
                return hasIterator();
            }

            return false;
        }

        /// <summary>
        /// Deleting the iterator puts the enumerator back before the first element. The next
        /// MoveNext recreates it at the start.
        /// </summary>
        public virtual void Reset()
        {
            if (hasIterator())
                deleteIterator();
        }

        #region Protected Methods

        private protected abstract bool hasIterator();

        private protected abstract void newIterator();

        private protected abstract void deleteIterator();

        private protected abstract bool incrementIterator();

        private protected abstract Category fromIterator();

        private protected unsafe NativeBlock25* container()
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
}
