using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Base for all Revit iterators.  Currently iterators can only move forwards.
    /// </summary>
    public abstract partial class CurveArrayIterator : APIObject , IEnumerator
    {
        /// <summary>
        /// The owning curve array. container() reads its native data, so the array has to outlive
        /// this iterator.
        /// </summary>
        private CurveArray m_pContainer;
        #region Enumerator
        /// <summary>
        /// Gets an element in the collection.
        /// </summary>
        /// <returns>
        /// The object in the collection at the current position.
        /// </returns>        
        public virtual object Current
        {
            get {
                // With no current position, Current throws InvalidOperationException instead of
                // handing back null.
                if (hasIterator()) 
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryCurveArray.cpp", 25, "Autodesk::Revit::DB::CurveArrayIterator::Current::get"), string.Empty);
                }
            }
        }

        /// <summary>
        /// Resets the iterator.
        /// </summary>
        public virtual void Reset()
        {
            // Deletion happens only when an iterator exists, so calling Reset twice in a row is
            // harmless.
            if (hasIterator())
            {
                deleteIterator();
            }
        }
        unsafe internal NativeHandle05 * container()
        {
            return m_pContainer.container();
        }
    
        /// <summary>
        /// Returns true if the iterator has not been moved to any custom location.  MoveNext() would 
        /// move to the first element in the collection.  
        /// </summary>
        /// <returns>False if this iterator is in any position other than before the first element in the collection.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        internal abstract bool hasIterator();
        /// <summary>
        /// Implemented by derived iterators over the native position. Reset calls deleteIterator
        /// only while hasIterator is true.
        /// </summary>
        internal abstract void newIterator();
        internal abstract void deleteIterator();
        /// <summary>
        /// Increments the current position of the iterator.  
        /// </summary>
        /// <remarks>Call this function after ensuring that the iterator is valid.  
        /// For example:  if (hasIterator()) { incrementIterator(); } else { newIterator();}</remarks>
        /// <returns>True if the iterator points to a valid element of the collection. False if the iterator has returned all elements of the collection.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        internal abstract bool incrementIterator();    
        /// <summary>
        /// Reached from Current only once hasIterator is true.
        /// </summary>
        internal abstract Autodesk.Revit.DB.Curve fromIterator();    
        #endregion
        #region Temporary overrides

        /// <summary>
        /// A protected method for IDisposable implementation.  
        /// </summary>
        /// <param name="disposing">True if it is explicit call. False if executing within finalizer.</param>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The flag passes to the base unchanged. This class frees nothing of its own.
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
