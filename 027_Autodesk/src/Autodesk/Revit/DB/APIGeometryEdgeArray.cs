using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// APIObject that represents a list of Edge.
    /// </summary>
    public partial class EdgeArray : APIObject, IEnumerable
    {
        /// <summary>
        /// Native storage for the edges. The indexer reads its first eight bytes as the address of
        /// the item block.
        /// </summary>
        private unsafe NativeHandle07* m_pContainer;
        private bool m_isReadOnly = false;

        /// <summary>
        /// Removes all items from the container.
        /// </summary>
        public unsafe virtual void Clear()
        {
            // A read-only collection rejects Clear before the native storage is touched, so its
            // contents stay as they were.
            if (IsReadOnly)
            {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryEdgeArray.cpp", 25, "Autodesk::Revit::DB::EdgeArray::Clear"), "Collection is read-only");
            }
            Module1.ClearEdgeArray(m_pContainer);
        }

        /// <summary>
        /// Returns an EdgeArrayIterator Object that can be used to traverse the container in a forward fashion.
        /// </summary>
        public virtual EdgeArrayIterator ForwardIterator()
        {
            return new EdgeArrayIteratorForward(this);
        }

        /// <summary>
        /// Returns an EdgeArrayIterator Object that can be used to traverse the container in a backward fashion.
        /// </summary>
        public virtual EdgeArrayIterator ReverseIterator()
        {
            return new EdgeArrayIteratorReverse(this);
        }


        /// <summary>
        /// Returns an enumerator object (because our collection is finite and may be traversed).
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach always walks forward. Each call returns a new iterator, so two enumerations
            // never share a position. Reverse order needs ReverseIterator.
            return this.ForwardIterator();
        }

        unsafe internal NativeHandle07* container()
        {
            return m_pContainer;
        }

        /// <summary>
        /// Accesses the item in the collection given its index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The item at the specified index.</returns>
        public unsafe virtual Edge this[int index]
        {
            get
            {
                // Valid indices run from 0 to Size - 1, so an empty collection rejects every
                // index. This check must come first because the address arithmetic below has no
                // bound of its own. Items sit 16 bytes apart with the handle at offset 8, so index
                // 3 reads base + 56.
                if (index >= 0 && index < this.Size)
                    return Module1.GetEdge((EdgeArrayItem*)(*(long*)m_pContainer + index * 16L + 8L)) as Edge;
                else
                    throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryEdgeArray.cpp", 25, "Autodesk::Revit::DB::EdgeArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
            }
        }
    }

    /// <summary>
    /// APIObject used to simplify iterating over EdgeArray.
    /// </summary>
    public abstract partial class EdgeArrayIterator : APIObject, IEnumerator
    {
        private EdgeArray m_pContainer;

        private protected abstract bool hasIterator();

        private protected abstract void newIterator();

        private protected abstract void deleteIterator();

        private protected abstract bool incrementIterator();

        private protected abstract Edge fromIterator();

        /// <summary>
        /// Current item in this iteration.
        /// </summary>
        public virtual object Current
        {
            get
            {
                // Current works only while a native iterator exists. Before one is made, or after
                // Reset, it throws InvalidOperationException with an empty message.
                if (hasIterator())
                {
                    return fromIterator();
                }
                else
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryEdgeArray.cpp", 25, "Autodesk::Revit::DB::EdgeArrayIterator::Current::get"), String.Empty);
            }
        }

        /// <summary>
        /// Resets the iterator.
        /// </summary>
        public virtual void Reset()
        {
            // The native iterator is deleted only if one exists, so a second Reset in a row does
            // nothing.
            if (hasIterator())
                deleteIterator();
        }

        /// <summary>
        /// Gives derived iterators the collection's native handle without exposing the collection
        /// field.
        /// </summary>
        private protected unsafe NativeHandle07* container()
        {
            return m_pContainer.container();
        }
    }
}
