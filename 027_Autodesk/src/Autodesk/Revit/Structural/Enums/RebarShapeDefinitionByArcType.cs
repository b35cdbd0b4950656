using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// RebarShape DefinitionByArcType
    /// </summary>
    [Guid("95A663A7-A95F-4080-AAAD-48CE6F315D12")]
    public enum RebarShapeDefinitionByArcType
    {
        /// <summary>
        /// Definition with arcs
        /// </summary>
        Arc = 0,

        /// <summary>
        /// Definition with lapped circles.
        /// </summary>
        LappedCircle = 1,

    }
}
