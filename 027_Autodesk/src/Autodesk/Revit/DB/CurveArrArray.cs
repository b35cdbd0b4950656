using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Defines a collection of arrays of lines to represent a line-based object.
    /// </summary>
    /// <seealso cref="Autodesk.Revit.DB.CurveArray"/>
    public partial class CurveArrArray : APIObject , IEnumerable
    {
        /// <summary>
        /// Native container behind this collection. Iterators reach it through container(), and the
        /// indexer reads elements straight from it.
        /// </summary>
        private unsafe NativeHandle06 * m_pContainer;
        private bool m_isReadOnly;
        #region Editing
        /// <summary>
        /// Removes all the items from the collection.
        /// </summary>
        public virtual unsafe void Clear()
        {
            // The check comes before the native call, so a read-only collection is left untouched
            // and the caller gets InvalidOperationException.
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryCurveArrArray.cpp", 26, "Autodesk::Revit::DB::CurveArrArray::Clear"), "Collection is read-only");
            }
            Module1.ClearCurveArrArray(m_pContainer);
        }
        #endregion
        #region Enumerating
        /// <summary>
        /// Returns a CurveArrArrayIterator to iterate over the elements in the container in the forward direction. 
        /// </summary>
        /// <returns>An iterator to the first element in the container.</returns>
        /// <seealso cref="ReverseIterator"/>.
        public virtual Autodesk.Revit.DB.CurveArrArrayIterator ForwardIterator()
        {
            return new Autodesk.Revit.DB.CurveArrArrayIteratorForward(this);
        }
        /// <summary>
        /// Returns a CurveArrArrayIterator to iterate over the elements in the container in the reverse direction. 
        /// </summary>
        /// <returns>An iterator to the last element in the container.</returns>
        /// <seealso cref="ForwardIterator"/>.
        public virtual Autodesk.Revit.DB.CurveArrArrayIterator ReverseIterator()
        {
            return new Autodesk.Revit.DB.CurveArrArrayIteratorReverse(this);
        }
        /// <summary>
        /// Returns an enumerator that can iterate through a collection.
        /// </summary>
        /// <returns>An object that implements IEnumerator.</returns>
        /// <seealso cref="ForwardIterator"/>.
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // foreach therefore walks from first to last. ReverseIterator gives the opposite
            // order.
            return ForwardIterator();
        }
        #endregion
        #region Internal members
        unsafe internal NativeHandle06 * container()
        {
            return m_pContainer;
        }
        #endregion
        #region Temporary overrides
        /// <summary>
        /// Provides an index operator.
        /// </summary>
        public virtual unsafe Autodesk.Revit.DB.CurveArray this[int index]
        {
            get {
                // The bounds check guards the raw pointer read below. A negative index or an index
                // equal to Size throws ArgumentException naming "index".
                if ( index >= 0 && index < (Size) )
                {
                    // Slots lie 16 bytes apart behind the pointer stored at the start of the
                    // container, each read 8 bytes in. Index 2 reads at 2 * 16 + 8 = 40 bytes. The
                    // as cast yields null if the result is not a CurveArray.
                    return Module1.GetCurveArray(*(byte**)m_pContainer + index * 16L + 8L) as Autodesk.Revit.DB.CurveArray;
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryCurveArrArray.cpp", 26, "Autodesk::Revit::DB::CurveArrArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
                }
            }
        }
        /// <summary>
        /// A protected method for IDisposable implementation.  
        /// </summary>
        /// <param name="disposing">True if it is explicit call. False if executing within finalizer.</param>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is passed to the base unchanged. No extra cleanup happens here.
            if (disposing)
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion
  
    }
}
