/*
 * AnalyticalModel subclass for floors whose only added state is one native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural
{
    using UInt64 = System.UInt64;
    using AnalyticalModel = global::Autodesk.Revit.DB.Structure.AnalyticalModel;

    /// <summary>
    /// Analytical Model for a Floor
    /// </summary>
    [Guid("CC6E9785-ED85-4dd3-A640-4D1450E69CC1")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class AnalyticalModelFloor : AnalyticalModel
    {
        /// <summary>
        /// Points to a FloorAnalyticalGeometryGStep; the garbage collector does not trace it, so
        /// its target's lifetime is separate from this object's.
        /// </summary>
        unsafe private FloorAnalyticalGeometryGStep* m_pStructuralGeomStep;
    }
}
