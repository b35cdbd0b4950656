/*
 * Wall analytical model whose only added state is one native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural
{
    using UInt64 = System.UInt64;
    using AnalyticalModel = global::Autodesk.Revit.DB.Structure.AnalyticalModel;

    /// <summary>
	/// Analytical Model for a Wall
    /// </summary>
    [Guid("C4FD32F5-C283-4ffd-9334-CC9A57CD22F5")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class AnalyticalModelWall : AnalyticalModel
    {
        /// <summary>
        /// Points to a VWallAnalyticalGeometryGStep; the garbage collector neither traces nor moves
        /// its target.
        /// </summary>
        unsafe private VWallAnalyticalGeometryGStep* m_pStructuralGeomStep;
    }
}
