using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// APIObject that represents a list of GeometryInstance.
    /// </summary>
    public partial class InstanceArray : APIObject, IEnumerable
    {
        /// <summary>
        /// Native storage for the instances. The indexer reads its first eight bytes as the address
        /// of the item block.
        /// </summary>
        private unsafe NativeHandle09* m_pContainer;
        private bool m_isReadOnly = false;

        /// <summary>
        /// Removes all items from the container.
        /// </summary>
        public unsafe virtual void Clear()
        {
            // A read-only collection makes Clear throw before the native clear, so its instances
            // remain.
            if (IsReadOnly)
            {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryInstanceArray.cpp", 24, "Autodesk::Revit::DB::InstanceArray::Clear"), "Collection is read-only");
            }
            Module1.ClearInstanceArray(m_pContainer);
        }

        /// <summary>
        /// Returns an InstanceArrayIterator Object that can be used to traverse the container in a forward fashion.
        /// </summary>
        public virtual InstanceArrayIterator ForwardIterator()
        {
            return new InstanceArrayIteratorForward(this);
        }

        /// <summary>
        /// Returns an InstanceArrayIterator Object that can be used to traverse the container in a backward fashion.
        /// </summary>
        public virtual InstanceArrayIterator ReverseIterator()
        {
            return new InstanceArrayIteratorReverse(this);
        }


        /// <summary>
        /// Returns an enumerator object (because our collection is finite and may be traversed).
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach always runs forward. Each call creates a new iterator, so enumerations are
            // independent of each other. Reverse order needs ReverseIterator.
            return this.ForwardIterator();
        }

        unsafe internal NativeHandle09* container()
        {
            return m_pContainer;
        }

        /// <summary>
        /// Accesses the item in the collection given its index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The item at the specified index.</returns>
        public unsafe virtual GeometryInstance this[int index]
        {
            get
            {
                // Accepted indices are 0 through Size - 1, and none on an empty collection. The
                // check must stay before the pointer arithmetic, since that arithmetic has no
                // bound of its own. Items are spaced 16 bytes apart with the handle at offset 8,
                // so index 1 reads base + 24.
                if (index >= 0 && index < this.Size)
                    return Module1.GetGeometryInstance((InstanceArrayItem*)(*(long*)m_pContainer + index * 16L + 8L)) as GeometryInstance;
                else
                    throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryInstanceArray.cpp", 24, "Autodesk::Revit::DB::InstanceArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
            }
        }
    }

    /// <summary>
    /// APIObject used to simplify iterating over InstanceArray.
    /// </summary>
    public abstract partial class InstanceArrayIterator : APIObject, IEnumerator
    {
        private InstanceArray m_pContainer;

        private protected abstract bool hasIterator();

        private protected abstract void newIterator();

        private protected abstract void deleteIterator();

        private protected abstract bool incrementIterator();

        private protected abstract GeometryInstance fromIterator();

        /// <summary>
        /// Current item in this iteration.
        /// </summary>
        public virtual object Current
        {
            get
            {
                // Current requires an existing native iterator. Before one exists, or after Reset,
                // it throws InvalidOperationException with an empty message.
                if (hasIterator())
                {
                    return fromIterator();
                }
                else
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryInstanceArray.cpp", 24, "Autodesk::Revit::DB::InstanceArrayIterator::Current::get"), String.Empty);
            }
        }

        /// <summary>
        /// Resets the iterator.
        /// </summary>
        public virtual void Reset()
        {
            // Only an existing iterator is deleted, so Reset may be called any number of times.
            if (hasIterator())
                deleteIterator();
        }

        /// <summary>
        /// Exposes the collection's native handle to derived iterators without giving them the
        /// field.
        /// </summary>
        private protected unsafe NativeHandle09* container()
        {
            return m_pContainer.container();
        }
    }
}
