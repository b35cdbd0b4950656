/*
 * A single demand-factor data item holds a native data pointer, the DemandFactor it belongs to,
 * and a validity flag. The flag starts true and is cleared by DemandFactor.DisableDataItems.
 */
namespace Autodesk.Revit.CYVEVIA
{
    using Autodesk.Revit;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using APIObject = global::Autodesk.Revit.DB.APIObject;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("69E1A68B-DB0D-4614-8F20-DB797BD92BDB")]
    public class DemandFactorData : APIObject
    {
        internal unsafe RbsElecDemandFactorData* m_pData;
        internal DemandFactor m_pFactorBelongTo;
        internal bool m_bIsValid;

        internal unsafe DemandFactorData(DemandFactor belong, RbsElecDemandFactorData* data) : base(0L)
        {
            this.m_pData = data;
            this.m_pFactorBelongTo = belong;
            this.m_bIsValid = true;
        }

        /// <summary>
        /// Throws InvalidOperationException once m_bIsValid is false. While the flag is true it
        /// returns with no effect.
        /// </summary>
        private void CheckDataInvalidation()
        {
            if (!this.m_bIsValid)
            {
                throw new InvalidOperationException("All data items have been already obsolete, please retrieve them from DemandFactor.DataItems");
            }
        }
    }
}
