using Autodesk.Revit.Exceptions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An iterator for iterating through all elements in a collection.
    /// </summary>
    public abstract partial class RoofTypeSetIterator : APIObject, IEnumerator
    {
        /// <summary>
        /// The wrapped set. Its container() pointer is passed to the native empty and begin calls.
        /// </summary>
        private RoofTypeSet m_pContainer;

        /// <summary>
        /// Clean up any resource being used.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                try
                {
                    ReleaseManagedResources();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            else
                base.Dispose(disposing);
        }

        private void ReleaseManagedResources()
        {
        }

        /// <summary>
        /// The element that corresponds to the current iterator position.
        /// </summary>
        /// <exception cref="Autodesk.Revit.Exceptions.InvalidOperationException">Thrown when this method is called without corresponding iterator.</exception>
        public virtual object Current
        {
            // This throws instead of returning null when no native iterator exists, such as before
            // the first MoveNext or after Reset.
            get
            {
                if (hasIterator()) return fromIterator();
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(
                    new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIRoofTypeSet.cpp", 24,
                                   "Autodesk::Revit::DB::RoofTypeSetIterator::Current::get"),
                    string.Empty);
            }
        }

        /// <summary>
        /// Advances the iterator to the next element of the set.
        /// </summary>
        /// <returns>False when there is no next element.</returns>
        /// <remarks>When first initialized, the enumerator is positioned before the first element in the collection. At first call to MoveNext.</remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // The first call creates the iterator at the first element and reports success without
            // advancing; later calls advance it. An empty set skips creation, and its result comes
            // from incrementIterator.
            if (!hasIterator() &&
                !NativeModule.RoofTypeSetEmpty((NativeRoofTypeBase*)m_pContainer.container()))
            {
                newIterator();
                // This is false here only when allocation left the iterator null.
                return hasIterator();
            }
            return incrementIterator();
        }

        /// <summary>
        /// Sets the enumerator to its initial position, which is before the first element in the collection.
        /// </summary>
        /// <remarks>Subsequent calls to MoveNext will move to the first element of the loop/container.</remarks>
        public virtual void Reset()
        {
            // Freeing the native iterator puts the enumerator back before the first element, and
            // the next MoveNext builds a fresh one.
            if (hasIterator()) deleteIterator();
        }

        /// <summary>
        /// Retrieves a pointer to the C++ style std container class wrapped by this class
        /// </summary>
        /// <returns>A pointer to the wrapped C++ style set</returns>
        private protected unsafe NativeBlock09* container() { return m_pContainer.container(); }

        /// <summary>
        /// Each direction subclass supplies the iterator storage, the native begin call, the
        /// stepping and the element conversion through these members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();

        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        private protected abstract RoofType fromIterator();
    }
}
