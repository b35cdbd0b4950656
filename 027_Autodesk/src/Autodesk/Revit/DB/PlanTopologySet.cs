using Autodesk.Revit.Exceptions;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The PlanTopologySet is a collection of PlanTopology elements.
    /// </summary>
    /// <remarks>
    /// PlanTopologySets can be iterated over.
    /// Or as with any container iterators can be used to navigate the container. 
    /// </remarks>
    public class PlanTopologySet : APIObject, System.Collections.IEnumerable
    {
        #region Class Implementation

        /// <summary>
        /// Native block, freed here only when auto-destruct is set. It is null after release.
        /// </summary>
        private unsafe BzpHandle* m_pContainer;
        private bool m_isReadOnly;

        /// <summary>
        /// Destroy the underlying native objects stored in this container
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            if (m_pContainer != null)
            {
                // A container without auto-destruct is not owned by this wrapper, so its native
                // memory is left alone.
                if( getAutoDestruct()) {
                    BzpHandle* j = m_pContainer;
                    if (null != j)
                    {
                        // Elements go first and the block itself second. Reversing these calls
                        // would read freed memory.
                        NativeModule.DestroyPlanTopologies((NativePlanTopologyCollection*)j);
                        NativeModule.Delete(j);
                    }
                }
            }
            
            // With the pointer null and auto-destruct off, a repeated release does no native work.
            m_pContainer = null;
            m_isReadOnly = false;
            setAutoDestruct(false);
            base.ReleaseUnmanagedResources();
        }

        /// <summary>
        /// Clear the contents of the container
        /// </summary>
        public virtual unsafe void Clear()
        {
            // A read-only collection throws here before any element is removed.
            if (IsReadOnly)
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIPlanTopologySet.cpp", 25, "Autodesk::Revit::DB::PlanTopologySet::Clear"), "Collection is read-only");
            }
            BzpHandle* j = this.m_pContainer;
            // A zero first 64-bit word in the block means the native clear call is not made.
            if (*(long*)j != 0L)
            {
                NativeModule.ClearPlanTopologyElements(NativeModule.GetPlanTopologyElements((NativePlanTopologyCollection*)j));
            }
        }

        /// <summary>
        /// Determines if the container is empty
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            // The bool crosses the interop boundary as a single byte.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return NativeModule.IsPlanTopologiesEmpty((NativePlanTopologyCollection*)this.m_pContainer);
            }
        }

        /// <summary>
        /// Enumerates the elements in the container in the forward direction
        /// </summary>
        public virtual PlanTopologySetIterator ForwardIterator()
        {
            // A new independent iterator per call. It allocates nothing native until MoveNext.
            return new PlanTopologySetIteratorForward(this);
        }


        /// <summary>
        /// Enumerates the elements in the container in the reverse direction
        /// </summary>
        public virtual PlanTopologySetIterator ReverseIterator()
        {
            return new PlanTopologySetIteratorReverse(this);
        }

        /// <summary>
        /// Returns an iterator in the forward direction
        /// </summary>
        /// <seealso cref="ForwardIterator"/>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return ForwardIterator();
        }

        #endregion
        #region Private/Internal Properties

        internal unsafe BzpHandle* container()
        {
            return m_pContainer;
        }

        #endregion
    }
}
