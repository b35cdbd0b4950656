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
    public abstract partial class CurveArrArrayIterator : APIObject , IEnumerator
    {
        /// <summary>
        /// The owning collection. container() reads its native data, so the collection must stay
        /// alive while this iterator is used.
        /// </summary>
        private CurveArrArray m_pContainer;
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
                // Before the first move and after Reset there is no position, so Current throws
                // InvalidOperationException rather than returning null.
                if (hasIterator()) 
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\geometry\\APIGeometryCurveArrArray.cpp", 26, "Autodesk::Revit::DB::CurveArrArrayIterator::Current::get"), string.Empty);
                }
            }
        }

        /// <summary>
        /// Resets the iterator.
        /// </summary>
        public virtual void Reset()
        {
            // Only a created iterator is deleted. Afterwards hasIterator is false, so Current
            // throws until the iterator is moved again.
            if (hasIterator())
            {
                deleteIterator();
            }
        }
        unsafe internal NativeHandle06 * container()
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
        /// Derived iterators create and free the native position. Within this class deleteIterator
        /// is called only while hasIterator is true.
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
        /// Reached from Current only after hasIterator returns true.
        /// </summary>
        internal abstract Autodesk.Revit.DB.CurveArray fromIterator();    
        #endregion
        #region Temporary overrides

        /// <summary>
        /// A protected method for IDisposable implementation.  
        /// </summary>
        /// <param name="disposing">True if it is explicit call. False if executing within finalizer.</param>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches forward the same flag to the base. Nothing else is freed here.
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
