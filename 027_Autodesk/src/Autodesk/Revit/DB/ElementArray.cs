namespace Autodesk.Revit.DB
{
    #region Namespaces
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Autodesk.Revit;
    using Autodesk.Revit.Exceptions;
    using Autodesk.Revit.DB.ExternalService;
    #endregion

    #region ElementArray

    /// <summary>
    /// A collection of elements.
    /// </summary>
    public partial class ElementArray : APIObject, IEnumerable
    {
        /// <summary>
        /// Wraps a native array whose first word is the base address of 16-byte entries. The
        /// indexer reads each element reference 8 bytes into its entry.
        /// </summary>
        private unsafe NativeElementArray* m_pContainer;
        private bool m_isReadOnly;

        #region IDimensionableCollection Implementation

        /// <summary>
        /// Returns a forward iterator for this collection
        /// Direct usage of this method is not recommended. The normal way to iterate the collection
        /// is to use standard lop: foreach (Element element in elementArray).
        /// </summary>
        /// <returns>Newly created forward iterator that can be used immediately.</returns>
        public virtual ElementArrayIterator ForwardIterator()
        {
            return new ElementArrayIteratorForward(this);
        }

        /// <summary>
        /// Returns a reverse iterator for this collection.
        /// Direct usage of this method is not recommended. The normal way to iterate the collection
        /// is to use standard lop: foreach (Element element in elementArray).
        /// </summary>
        /// <returns>Newly created reverse iterator that can be used immediately.</returns>
        public virtual ElementArrayIterator ReverseIterator()
        {
            return new ElementArrayIteratorReverse(this);
        }

        /// <summary>
        /// Clear the collection.
        /// </summary>
        public virtual unsafe void Clear()
        {
            // The read-only check comes before any change and throws InvalidOperationException.
            if (IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIElementArray.cpp", 24, "Autodesk::Revit::DB::ElementArray::Clear"), "Collection is read-only");
            Module1.ClearElementArray(m_pContainer);
        }
        #endregion

        #region IEnumerable Implementation

        /// <summary>
        /// Gets the list iterator (smart enumerator) starting at the first
        /// element. It is implemented to meet the IEnumerable interface for
        /// iteration in standard loop.
        /// Direct usage of this method is not recommended. The normal way to iterate the collection
        /// is to use standard lop: foreach (Element element in elementArray).
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return ForwardIterator();
        }

        #endregion

        #region Class Implementation

        public virtual unsafe Element this [int index]
        {
            get
            {
                // Valid indices run from 0 to Size - 1. Any other value, including a negative one,
                // throws ArgumentException naming "index".
                if ((index >= 0) &&
                    (index < Size))
                {
                    // Entries are 16 bytes apart, with the reference at offset 8. For example,
                    // index 0 reads at base + 8 and index 2 at base + 2 * 16 + 8 = base + 40.
                    return Module1.GetElement2((NativeElementRef*)(*(long*)m_pContainer + index * 16L + 8L)) as Element;
                }
                else
                    throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIElementArray.cpp", 24, "Autodesk::Revit::DB::ElementArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
            }
        }
        #endregion

        #region Internal Properties

        internal unsafe NativeElementArray* container()
        {
            return m_pContainer;
        }

        #endregion

        private void Destroy()
        {
        }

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

    #endregion
}
