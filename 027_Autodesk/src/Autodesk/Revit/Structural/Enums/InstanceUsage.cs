using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// Solid model representing the model used for this specific instance of the provided Level.StructuralType. 
    /// </summary>
    [Guid("805FF4E8-D84B-4940-A575-AC818EDB3BF3")]
    public enum InstanceUsage
    {
        /// <summary>
        /// Valid usages are 0 to 12. MAX (13) sits one past TrussWeb for range checks, and new
        /// usages go before it.
        /// </summary>
        Undefined = 0,
        Wall = 1,
        Column = 2,
        Girder = 3,
        Joist = 4,
        Purlin = 5,
        Other = 6,
        Brace = 7,
        HorizontalBracing = 8,
        KickerBracing = 9,
        Automatic = 10,
        TrussChord = 11,
        TrussWeb = 12,
        MAX = 13

    }
}
