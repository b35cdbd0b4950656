using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// APIObject that represents a list of EdgeArray.
    /// </summary>
    public partial class EdgeArrayArray : APIObject, IEnumerable
    {
        /// <summary>
        /// Native storage for the edge loops. The indexer reads its first eight bytes as the
        /// address of the item block.
        /// </summary>
        private unsafe NativeHandle08* m_pContainer;
        private bool m_isReadOnly = false;

        /// <summary>
        /// Removes all items from the container.
        /// </summary>
        public unsafe virtual void Clear()
        {
            // A read-only collection throws here before the native clear runs, so the loops it
            // holds are never removed.
            if (IsReadOnly)
            {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryEdgeArrayArray.cpp", 26, "Autodesk::Revit::DB::EdgeArrayArray::Clear"), "Collection is read-only");
            }
            Module1.ClearEdgeArrayArray(m_pContainer);
        }

        /// <summary>
        /// Returns an EdgeArrayArrayIterator Object that can be used to traverse the container in a forward fashion.
        /// </summary>
        public virtual EdgeArrayArrayIterator ForwardIterator()
        {
            return new EdgeArrayArrayIteratorForward(this);
        }

        /// <summary>
        /// Returns an EdgeArrayArrayIterator Object that can be used to traverse the container in a backward fashion.
        /// </summary>
        public virtual EdgeArrayArrayIterator ReverseIterator()
        {
            return new EdgeArrayArrayIteratorReverse(this);
        }


        /// <summary>
        /// Returns an enumerator object (because our collection is finite and may be traversed).
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach always traverses forward. Every call builds a separate iterator, so nested
            // or repeated loops do not disturb each other. Backward order needs ReverseIterator.
            return this.ForwardIterator();
        }

        unsafe internal NativeHandle08* container()
        {
            return m_pContainer;
        }

        /// <summary>
        /// Accesses the item in the collection given its index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The item at the specified index.</returns>
        public unsafe virtual EdgeArray this[int index]
        {
            get
            {
                // Only 0 through Size - 1 is accepted, and nothing is accepted when the collection
                // is empty. The bound check has to precede the pointer arithmetic, which would
                // otherwise read past the item block. Entries are 16 bytes wide with the handle at
                // offset 8, so index 2 reads base + 40.
                if (index >= 0 && index < this.Size)
                    return Module1.GetEdgeArray((EdgeArrayArrayItem*)(*(long*)m_pContainer + index * 16L + 8L)) as EdgeArray;
                else
                    throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryEdgeArrayArray.cpp", 26, "Autodesk::Revit::DB::EdgeArrayArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
            }
        }
    }

    /// <summary>
    /// APIObject used to simplify iterating over EdgeArrayArray.
    /// </summary>
    public abstract partial class EdgeArrayArrayIterator : APIObject, IEnumerator
    {
        private EdgeArrayArray m_pContainer;

        private protected abstract bool hasIterator();

        private protected abstract void newIterator();

        private protected abstract void deleteIterator();

        private protected abstract bool incrementIterator();

        private protected abstract EdgeArray fromIterator();

        /// <summary>
        /// Current item in this iteration.
        /// </summary>
        public virtual object Current
        {
            get
            {
                // Current needs a live native iterator. Before one is created, or after Reset, it
                // throws InvalidOperationException with an empty message.
                if (hasIterator())
                {
                    return fromIterator();
                }
                else
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryEdgeArrayArray.cpp", 26, "Autodesk::Revit::DB::EdgeArrayArrayIterator::Current::get"), String.Empty);
            }
        }

        /// <summary>
        /// Resets the iterator.
        /// </summary>
        public virtual void Reset()
        {
            // Deletion happens only when an iterator is present, so calling Reset repeatedly is
            // allowed.
            if (hasIterator())
                deleteIterator();
        }

        /// <summary>
        /// Passes the collection's native handle through to derived iterators, which cannot reach
        /// the private field.
        /// </summary>
        private protected unsafe NativeHandle08* container()
        {
            return m_pContainer.container();
        }
    }
}
