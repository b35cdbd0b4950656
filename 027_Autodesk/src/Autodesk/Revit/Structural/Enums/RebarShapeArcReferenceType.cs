using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// RebarShape ArcReferenceType
    /// </summary>
    [Guid("D7D65FC8-899D-4fe0-A0B0-C054251EE5DD")]
    public enum RebarShapeArcReferenceType
    {
        /// <summary>
        /// Internal Radius
        /// </summary>
        Internal = -1,

        /// <summary>
        /// Centerline Radius
        /// </summary>
        Centerline = 0,

        /// <summary>
        /// External Radius
        /// </summary>
        External = 1,

    }
}
