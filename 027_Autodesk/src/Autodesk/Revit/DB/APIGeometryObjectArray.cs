using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// APIObject that represents a list of GeometryObject.
    /// </summary>
    public partial class GeometryObjectArray : APIObject, IEnumerable
    {
        /// <summary>
        /// Native storage for the geometry objects. The indexer reads its first eight bytes as the
        /// address of the item block.
        /// </summary>
        private unsafe NativeHandle10* m_pContainer;
        private bool m_isReadOnly = false;

        /// <summary>
        /// Removes all items from the container.
        /// </summary>
        public unsafe virtual void Clear()
        {
            // When the collection is read-only, Clear throws before the native call, so nothing is
            // removed.
            if (IsReadOnly)
            {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryObjectArray.cpp", 24, "Autodesk::Revit::DB::GeometryObjectArray::Clear"), "Collection is read-only");
            }
            Module1.ClearGeometryObjectArray(m_pContainer);
        }

        /// <summary>
        /// Returns an GeometryObjectArrayIterator Object that can be used to traverse the container in a forward fashion.
        /// </summary>
        public virtual GeometryObjectArrayIterator ForwardIterator()
        {
            return new GeometryObjectArrayIteratorForward(this);
        }

        /// <summary>
        /// Returns an GeometryObjectArrayIterator Object that can be used to traverse the container in a backward fashion.
        /// </summary>
        public virtual GeometryObjectArrayIterator ReverseIterator()
        {
            return new GeometryObjectArrayIteratorReverse(this);
        }


        /// <summary>
        /// Returns an enumerator object (because our collection is finite and may be traversed).
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach always enumerates forward. Each call returns its own iterator, so
            // simultaneous enumerations keep separate positions. Backward traversal needs
            // ReverseIterator.
            return this.ForwardIterator();
        }

        unsafe internal NativeHandle10* container()
        {
            return m_pContainer;
        }

        /// <summary>
        /// Accesses the item in the collection given its index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns>The item at the specified index.</returns>
        public unsafe virtual GeometryObject this[int index]
        {
            get
            {
                // Indices must lie in 0 to Size - 1, so every index fails on an empty collection.
                // Keep this test ahead of the address computation, which does no bounds checking
                // itself. Each entry takes 16 bytes and its handle is at offset 8, so index 4
                // reads base + 72.
                if (index >= 0 && index < this.Size)
                    return Module1.GetGeometryObject((GeometryObjectArrayItem*)(*(long*)m_pContainer + index * 16L + 8L)) as GeometryObject;
                else
                    throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryObjectArray.cpp", 24, "Autodesk::Revit::DB::GeometryObjectArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
            }
        }
    }

    /// <summary>
    /// APIObject used to simplify iterating over GeometryObjectArray.
    /// </summary>
    public abstract partial class GeometryObjectArrayIterator : APIObject, IEnumerator
    {
        private GeometryObjectArray m_pContainer;

        private protected abstract bool hasIterator();

        private protected abstract void newIterator();

        private protected abstract void deleteIterator();

        private protected abstract bool incrementIterator();

        private protected abstract GeometryObject fromIterator();

        /// <summary>
        /// Current item in this iteration.
        /// </summary>
        public virtual object Current
        {
            get
            {
                // Current is valid only while a native iterator exists. Otherwise, for example
                // before the first step or after Reset, it throws InvalidOperationException with
                // an empty message.
                if (hasIterator())
                {
                    return fromIterator();
                }
                else
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryObjectArray.cpp", 24, "Autodesk::Revit::DB::GeometryObjectArrayIterator::Current::get"), String.Empty);
            }
        }

        /// <summary>
        /// Resets the iterator.
        /// </summary>
        public virtual void Reset()
        {
            // Reset deletes the native iterator only if one is present, so resetting an already
            // reset iterator is a no-op.
            if (hasIterator())
                deleteIterator();
        }

        /// <summary>
        /// Lets derived iterators reach the collection's native handle through this class.
        /// </summary>
        private protected unsafe NativeHandle10* container()
        {
            return m_pContainer.container();
        }
    }
}
