/*
 * Holds native pointers for a plan circuit, its document and its level, phase and circuit ids. It
 * frees the id objects when unmanaged resources are released, and its internal getters pass the
 * raw pointers to other wrapper code.
 */
namespace Autodesk.Revit
{
    using Autodesk.Revit;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using APIObject = global::Autodesk.Revit.DB.APIObject;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("6B098CEE-319E-429c-B7CB-99637A65FA60")]
    public class PlanCircuit : APIObject
    {
        private unsafe ADocument* m_pADocument;
        private unsafe global::PlanCircuit* m_pPlanCircuit;
        private unsafe global::ElementId* m_levelId;
        private unsafe global::ElementId* m_phaseId;
        private unsafe CircuitId* m_CircuitId;

        /// <summary>
        /// Frees the three id objects, then defers to the base class. The document and circuit
        /// pointers are not freed here. Each pointer is set to null right after deletion so the
        /// field no longer refers to freed memory.
        /// </summary>
        protected override unsafe void ReleaseUnmanagedResources()
        {
            NativeMethods.DeleteElementId((void*) this.m_levelId);
            this.m_levelId = null;
            NativeMethods.DeleteCircuitId((void*) this.m_CircuitId);
            this.m_CircuitId = null;
            NativeMethods.DeleteElementId((void*) this.m_phaseId);
            this.m_phaseId = null;
            base.ReleaseUnmanagedResources();
        }

        internal unsafe global::PlanCircuit* getPlanCircuit()
        {
            global::PlanCircuit* circuitPtr = this.m_pPlanCircuit;
            // A null circuit pointer throws instead of being returned, so callers can use the
            // result without checking it themselves.
            if (circuitPtr == null)
            {
                throw new InvalidOperationException("This Circuit does not exist!");
            }
            return circuitPtr;
        }

        internal unsafe CircuitId* getCircuitId()
        {
            return this.m_CircuitId;
        }

        internal unsafe global::ElementId* getLevelId()
        {
            return this.m_levelId;
        }

        internal unsafe global::ElementId* getPhaseId()
        {
            return this.m_phaseId;
        }

        internal unsafe void setADocument(ADocument* pADoc)
        {
            this.m_pADocument = pADoc;
        }
    }
}
