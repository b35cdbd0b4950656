using Autodesk.Revit.Exceptions;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB.Mechanical
{
    using SpaceTagType = global::Autodesk.Revit.Symbols.SpaceTagType;
    /// <summary>
    /// An iterator for iterating through all space tag types in a collection.
    /// </summary>
    public abstract partial class SpaceTagTypeSetIterator : APIObject, IEnumerator
    {
        /// <summary>
        /// The wrapped space tag type set. Its container() pointer is passed to the native empty
        /// and begin calls.
        /// </summary>
        private SpaceTagTypeSet m_pContainer;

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
            get
            {
                // This throws instead of returning null when no iterator exists, such as before
                // the first MoveNext or after Reset.
                if (hasIterator()) return fromIterator();
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(
                    new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APISpaceTagTypeSet.cpp", 26,
                                   "Autodesk::Revit::DB::Mechanical::SpaceTagTypeSetIterator::Current::get"),
                    string.Empty);
            }
        }

        /// <summary>
        /// Advances the iterator to the next element of the set.
        /// </summary>
        /// <returns>False when there is no next element.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // The first call creates the iterator at the first element and reports success without
            // advancing; later calls step it. An empty set skips creation, and its result comes
            // from incrementIterator.
            if (!hasIterator() &&
                !NativeModule.SpaceTagTypeSetEmpty((NativeSpaceTagTypeBase*)m_pContainer.container()))
            {
                newIterator();
                // This is false only when allocation left the iterator null.
                return hasIterator();
            }
            return incrementIterator();
        }

        /// <summary>
        /// Sets the enumerator to its initial position, which is before the first element in the collection.
        /// </summary>
        public virtual void Reset()
        {
            // Deleting the native iterator returns to before the first element, and the next
            // MoveNext builds a fresh one.
            if (hasIterator()) deleteIterator();
        }

        /// <summary>
        /// Retrieves a pointer to the C++ style std container class wrapped by this class
        /// </summary>
        /// <returns>A pointer to the wrapped C++ style set</returns>
        private protected unsafe NativeBlock08* container() { return m_pContainer.container(); }

        /// <summary>
        /// Each direction subclass provides its storage, begin call, stepping and conversion to
        /// SpaceTagType through these members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();

        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        private protected abstract SpaceTagType fromIterator();
    }
}
