/*
 * Lists four wall-related boundary locations, valued 0 to 3; WallFinish, at 0, is the default.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Rooms
{
    /// <summary>
    /// Room Boundary Locations
    /// </summary>
    [Guid("D8EDEDB9-A979-48ac-98BE-113C2347818E")]
    public enum BoundaryLocationType
    {
        WallFinish = 0,
        WallCenter = 1,
        WallCoreLayer = 2,
        WallCoreCenter = 3
    }
}
