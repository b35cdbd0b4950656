/*
 * Location analytical model that adds two raw native pointers and nothing else.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural
{
    using UInt64 = System.UInt64;
    using AnalyticalModel = global::Autodesk.Revit.DB.Structure.AnalyticalModel;

    /// <summary>
    /// Analytical Model for Column Location
    /// </summary>
    [Guid("AC3B0A73-4835-4d5c-9AEB-2F45B1526604")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class AnalyticalModelLocation : AnalyticalModel
    {
        /// <summary>
        /// Same pointer type as in AnalyticalModelFrame; neither field here is traced by the
        /// garbage collector.
        /// </summary>
        unsafe private StructuralFramingAnalyticalModelGStep* m_pStructuralGeomStep;

        unsafe private FamilyInstance* m_pFamilyInstance;
    }
}
