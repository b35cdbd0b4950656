/*
 * Wraps a native plan topology pointer given at construction. setADocument records the owning
 * document separately, and the phase id is freed when unmanaged resources are released.
 */
namespace Autodesk.Revit
{
    using Autodesk.Revit;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using APIObject = global::Autodesk.Revit.DB.APIObject;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("511384BD-1B3B-45ac-966E-A228F8AA94D3")]
    public class PlanTopology : APIObject
    {
        internal unsafe ADocument* m_pADoc;
        private unsafe global::PlanTopology* m_pPlanTopology;
        private unsafe global::ElementId* m_phaseId;

        /// <summary>
        /// The pointer is stored as given. A null pointer is accepted here and is rejected only
        /// later, by getPlanTopology.
        /// </summary>
        internal unsafe PlanTopology(global::PlanTopology* pPlanTopology) : base(0L)
        {
            this.m_pPlanTopology = pPlanTopology;
        }

        internal unsafe void setADocument(ADocument* pADoc)
        {
            this.m_pADoc = pADoc;
        }

        protected override unsafe void ReleaseUnmanagedResources()
        {
            // The phase id is set to null after deletion so the field never points at freed
            // memory. The topology pointer itself is not freed here.
            NativeMethods.DeleteElementId((void*) this.m_phaseId);
            this.m_phaseId = null;
            base.ReleaseUnmanagedResources();
        }

        private unsafe global::PlanTopology* getPlanTopology()
        {
            global::PlanTopology* topologyPtr = this.m_pPlanTopology;
            if (topologyPtr == null)
            {
                throw new InvalidOperationException("This Plan Topology does not exist!");
            }
            return topologyPtr;
        }
    }
}
