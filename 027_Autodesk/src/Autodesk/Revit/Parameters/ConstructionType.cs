/*
 * Lists construction categories as the contiguous values 0 to 8.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Parameters
{
    /// <summary>
    /// Construction types
    /// </summary>
    [Guid("BFF6DBF1-36E6-4564-BA35-663D5172AE11")]
    public enum ConstructionType
    {
        /// <summary>
        /// ExteriorWalls is 0, so it is also the default value of this type.
        /// </summary>
        ExteriorWalls = 0,
        InteriorWalls = 1,
        Slabs = 2,
        Roofs = 3,
        Floors = 4,
        Doors = 5,
        ExteriorWindows = 6,
        InteriorWindows = 7,
        Skylights = 8
    }
}
