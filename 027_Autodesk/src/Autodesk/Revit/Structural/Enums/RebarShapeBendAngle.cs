using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// RebarShape bend angle type
    /// </summary>
    [Guid("7CEB4F38-64CD-498f-B361-3DFA89B4FDCF")]
    public enum RebarShapeBendAngle
    {
        /// <summary>
        /// Acute angle, 0-90 degrees
        /// </summary>
        Acute = 1,
        /// <summary>
        /// Right angle, 90 degrees
        /// </summary>
        Right = 2,
        /// <summary>
        /// Obtuse angle, 90-179.99...degrees
        /// </summary>
        Obtuse = 3,
        /// <summary>
        /// Angle 180 degrees reversal
        /// </summary>
        Reversal = 4,
    }
}
