/*
 * Enumerates a PlanTopologySet through a native iterator that derived classes create, advance,
 * read and free, while this base keeps the managed set and drives the IEnumerator protocol. The
 * iterator is made lazily by the first MoveNext, read by Current, and dropped by Reset so
 * enumeration can restart.
 */
using Autodesk.Revit.Exceptions;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Implements PlanTopologySet iterator base
    /// </summary>
    /// <seealso cref="System.Collections.IEnumerable"/> 
    /// <seealso cref="System.Collections.IEnumerator"/> 
    /// <seealso cref="PlanTopologySet"/>
    public abstract partial class PlanTopologySetIterator : APIObject, System.Collections.IEnumerator
    {
        /// <summary>
        /// The set being enumerated; its native container is what the iterator walks and what
        /// emptiness is tested on.
        /// </summary>
        private PlanTopologySet m_pContainer;

        #region IEnumerator Members


        /// <summary>
        /// Retrieves the element at the current position of the iterator
        /// </summary>
        public virtual object Current
        {
            get
            {
                // Before the first MoveNext, or after Reset, no native iterator exists, so Current
                // throws instead of reading one.
                if (hasIterator())
                {
                    return fromIterator();
                }

                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIPlanTopologySet.cpp", 25, "Autodesk::Revit::DB::PlanTopologySetIterator::Current::get"), string.Empty);
            }
        }

        /// <summary>
        ///  Advances the iterator to the next element
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            // On the first call for a non-empty set, the iterator is created at the first element,
            // and the result reports whether creation succeeded, so that element is not skipped.
            if(!hasIterator() && !NativeModule.IsPlanTopologiesEmpty((NativePlanTopologyCollection*)this.m_pContainer.container())) {
                newIterator();
                return hasIterator();
            }
            // Once an iterator exists, advancing and end detection belong to the derived class; an
            // empty set with no iterator also reaches this call.
            return incrementIterator();
        }

        /// <summary>
        /// Resets the iterator, freeing all related memory
        /// </summary>
        public virtual void Reset()
        {
            // Freeing the iterator restores the start state, and the next MoveNext rebuilds it at
            // the beginning.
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


        private protected abstract PlanTopology fromIterator();
        #endregion
        #region Private/Internal Properties
        /// <summary>
        /// Derived iterators reach the native collection through this, because the set field is
        /// private to this class.
        /// </summary>
        private protected unsafe BzpHandle* container()
        {
            return m_pContainer.container();
        }

        #endregion
    }
}
