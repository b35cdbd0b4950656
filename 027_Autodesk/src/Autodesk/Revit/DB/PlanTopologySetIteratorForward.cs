/*
 * A forward enumerator over a PlanTopologySet that owns a single natively allocated iterator,
 * which newIterator positions at the collection's start and deleteIterator frees.
 */
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
    internal partial class PlanTopologySetIteratorForward : PlanTopologySetIterator
    {
        private unsafe NativePlanTopologyCollection.iterator* m_pIterator;

        #region Class Implementation

        internal unsafe PlanTopologySetIteratorForward(PlanTopologySet pContainer)
            : base(pContainer)
        {
            m_pIterator = null;
        }

        #endregion
        #region Private/Internal Properties

        private protected unsafe override void newIterator()
        {
            // Any earlier iterator is freed first, so a second call does not leak it.
            if (hasIterator())
            {
                deleteIterator();
            }
            // Storage is allocated before BeginPlanTopologies places the iterator on the first
            // element.
            NativePlanTopologyCollection.iterator* iterPtr = (NativePlanTopologyCollection.iterator*)NativeModule.New(16uL);
            NativePlanTopologyCollection.iterator* result;
            bool constructed = false;
            try
            {
                if (iterPtr != null)
                {
                    NativeModule.BeginPlanTopologies((NativePlanTopologyCollection*)container(), iterPtr);
                    result = iterPtr;
                }
                else
                {
                    // A failed allocation leaves m_pIterator null, so MoveNext reports no element.
                    result = null;
                }
                // This is reached only if BeginPlanTopologies returned; had it thrown, the finally
                // block frees the allocation.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    NativeModule.Delete(iterPtr);
                }
            }
            m_pIterator = result;
        }


        private protected unsafe override void deleteIterator()
        {
            if (hasIterator())
            {
                NativeModule.Delete((void*)m_pIterator);
                // Nulling after the free makes a repeated call, such as Reset after
                // deleteIterator, do nothing.
                m_pIterator = null;
            }
        }

        #endregion
    }
}
