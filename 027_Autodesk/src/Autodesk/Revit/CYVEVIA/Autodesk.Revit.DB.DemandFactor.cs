/*
 * Element wrapper for a demand factor that keeps a set of DemandFactorData items. DisableDataItems
 * marks every item in that set invalid, so each item's CheckDataInvalidation then throws.
 */
namespace Autodesk.Revit.CYVEVIA
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Symbol = global::Autodesk.Revit.Symbols.Symbol;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("5A8D81EE-BE77-4a53-9A17-845F6417FC59")]
    public class DemandFactor : Symbol
    {
        private DemandFactorDataSet m_dataItems = new DemandFactorDataSet();

        internal unsafe DemandFactor(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }

        /// <summary>
        /// Items are only flagged, not removed, so the set still holds them afterwards.
        /// </summary>
        internal void DisableDataItems()
        {
            foreach (DemandFactorData current in this.m_dataItems)
            {
                current.m_bIsValid = false;
            }
        }
    }
}
