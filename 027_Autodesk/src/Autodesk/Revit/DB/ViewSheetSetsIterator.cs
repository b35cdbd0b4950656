/*
 * Enumerates a ViewSheetSets collection through a native iterator handled by derived classes,
 * while this base holds the managed collection and implements IEnumerator on top of it. The first
 * MoveNext creates the iterator, Current reads through it, and Reset discards it so the next pass
 * starts from the first element.
 */
using Autodesk.Revit.Exceptions;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Implements ViewSheetSets iterator base
    /// </summary>
    /// <seealso cref="System.Collections.IEnumerable"/> 
    /// <seealso cref="System.Collections.IEnumerator"/> 
    /// <seealso cref="ViewSheetSets"/>
    public abstract partial class ViewSheetSetsIterator : APIObject, System.Collections.IEnumerator
    {
        /// <summary>
        /// The collection being enumerated; its native container is walked by the iterator and
        /// checked for emptiness.
        /// </summary>
        private ViewSheetSets m_pContainer;

        #region IEnumerator Members

        /// <summary>
        /// Retrieves the element at the current position of the iterator
        /// </summary>
        public virtual object Current
        {
            get
            {
                // Current is valid only while a native iterator exists, which means after a
                // successful MoveNext and before Reset; otherwise it throws.
                if (hasIterator())
                {
                    return fromIterator();
                }

                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIViewSheetSets.cpp", 24, "Autodesk::Revit::DB::ViewSheetSetsIterator::Current::get"), string.Empty);
            }
        }

        /// <summary>
        ///  Advances the iterator to the next element
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // Without an iterator and with a non-empty collection, the iterator is built at the
            // first element, and the result is whether building succeeded, so the first sheet set
            // is returned rather than skipped.
            if(!hasIterator() && !NativeModule.IsSheetSetsEmpty((NativeSheetSetCollection*)this.m_pContainer.container())) {
                newIterator();
                return hasIterator();
            }
            // All later advances, and the case of an empty collection with no iterator, go to the
            // derived class.
            return incrementIterator();
        }

        /// <summary>
        /// Resets the iterator, freeing all related memory
        /// </summary>
        public virtual void Reset()
        {
            // Deleting the iterator returns the enumerator to its initial state.
            if( hasIterator()) {
                deleteIterator();
            }
        }

        #endregion
        #region Class Implementation

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool hasIterator();


        private protected abstract void newIterator();


        private protected abstract void deleteIterator();


        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool incrementIterator();


        private protected abstract ViewSheetSet fromIterator();

        #endregion
        #region Private/Internal Properties


        /// <summary>
        /// Derived classes get the native container here, because the collection field is private
        /// to this base.
        /// </summary>
        private protected unsafe NativeBlock23* container()
        {
            return m_pContainer.container();
        }

        #endregion
    }
}
