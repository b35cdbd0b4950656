using Autodesk.Revit.Exceptions;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An iterator for iterating through all slab edge types in a collection.
    /// </summary>
    public abstract partial class SlabEdgeTypeSetIterator : APIObject, IEnumerator
    {
        /// <summary>
        /// The wrapped slab edge type set. Its container() pointer feeds the native empty and begin
        /// calls.
        /// </summary>
        private SlabEdgeTypeSet m_pContainer;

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
                // This throws rather than returning null when no iterator exists, before the first
                // MoveNext or after Reset.
                if (hasIterator()) return fromIterator();
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(
                    new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APISlabEdgeTypeSet.cpp", 24,
                                   "Autodesk::Revit::DB::SlabEdgeTypeSetIterator::Current::get"),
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
            // The first call builds the iterator at the first element and returns without
            // stepping; later calls advance it. An empty set skips creation, and its result comes
            // from incrementIterator.
            if (!hasIterator() &&
                !NativeModule.SlabEdgeTypeSetEmpty((NativeSlabEdgeTypeBase*)m_pContainer.container()))
            {
                newIterator();
                // This is false only if allocation left the iterator null.
                return hasIterator();
            }
            return incrementIterator();
        }

        /// <summary>
        /// Sets the enumerator to its initial position, which is before the first element in the collection.
        /// </summary>
        public virtual void Reset()
        {
            // Freeing the native iterator returns to before the first element, and the next
            // MoveNext builds a new one.
            if (hasIterator()) deleteIterator();
        }

        /// <summary>
        /// Retrieves a pointer to the C++ style std container class wrapped by this class
        /// </summary>
        /// <returns>A pointer to the wrapped C++ style set</returns>
        private protected unsafe NativeBlock10* container() { return m_pContainer.container(); }

        /// <summary>
        /// Subclasses supply direction-specific storage, the begin call, stepping and conversion to
        /// SlabEdgeType.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();

        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        private protected abstract SlabEdgeType fromIterator();
    }
}
