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
    public abstract partial class CategoryNameMapIterator : APIObject , IEnumerator
    {
        /// <summary>
        /// The map whose native data this iterator walks. container() reads through it, so the map
        /// must outlive the iterator.
        /// </summary>
        private CategoryNameMap m_pContainer;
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
                // Before the first MoveNext and after Reset there is no position, so reading
                // Current throws InvalidOperationException instead of returning null.
                if (hasIterator()) 
                {
                    return fromIterator();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICategoryNameMap.cpp", 25, "Autodesk::Revit::DB::CategoryNameMapIterator::Current::get"), string.Empty);
                }
            }
        }
        /// <summary>
        /// Move the iterator to the next element in the collection.
        /// </summary>
        /// <returns>True if the iterator is still valid, false if all elements in the collection have been visited.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // On the first call there is no iterator yet. On a non-empty map one is created at the
            // first entry instead of advancing, so a single MoveNext makes Current the first
            // entry.
            if (!hasIterator() && !Module1.IsEmptyCategoryMap((Native.Layouts.NativeCategoryData*)m_pContainer.container()))
            {
                newIterator();
                // newIterator returns nothing, so whether the new position is valid is read back
                // through hasIterator.
                return hasIterator();
            }
            // Every later call advances. A false result means all entries have been visited.
            return incrementIterator();
        }
        /// <summary>
        /// Resets the iterator.
        /// </summary>
        public virtual void Reset()
        {
            if (hasIterator())
            {
                // Deleting the native iterator puts it back before the first entry, so the next
                // MoveNext starts over from the beginning.
                deleteIterator();
            }
        }
        unsafe internal Native.NativePebble * container()
        {
            return (global::Native.NativePebble*)(m_pContainer.container());
        }
        /// <summary>
        /// Returns true if the iterator has not been moved to any custom location.  MoveNext() would 
        /// move to the first element in the collection.  
        /// </summary>
        /// <returns>False if this iterator is in any position other than before the first element in the collection.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        internal abstract bool hasIterator();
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
        internal abstract Autodesk.Revit.DB.Category fromIterator();    
        internal abstract string fromIteratorKey();
        #endregion
        #region Temporary overrides

        /// <summary>
        /// Gets the key of the element at the current position.
        /// </summary>
        /// <returns>The key for the current element of the iterator.</returns>
        public virtual string Key
        {
            get { 
                // Key follows the same rule as Current: without a position it throws
                // InvalidOperationException.
                if(hasIterator())
                {
                    return fromIteratorKey();
                }
                else
                {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APICategoryNameMap.cpp", 25, "Autodesk::Revit::DB::CategoryNameMapIterator::Key::get"), string.Empty);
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
            // The disposing flag goes to the base unchanged. This class releases nothing beyond
            // what the base releases.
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
