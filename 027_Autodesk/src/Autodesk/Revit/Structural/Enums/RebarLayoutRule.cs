using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// Rebar layout rule
    /// </summary>
    [Guid("AEE91FD6-DE42-48c3-8B60-5E6A97215796")]
    public enum RebarLayoutRule
    {
        /// <summary>
        /// Single rebar instance
        /// </summary>
        Single = 0,
        /// <summary>
        /// Fixed number of rebars at maximum spacing
        /// </summary>
        FixedNumber = 1,
        /// <summary>
        /// Add rebars at a maximum spacing
        /// </summary>
        MaximumSpacing = 2,
        /// <summary>
        /// Add a fixed number of rebars at a specified spacing
        /// </summary>
        NumberWithSpacing = 3,
        /// <summary>
        /// Add rebars at a minimum clear spacing, clear spacing = spacing - diameter
        /// </summary>
        MinimumClearSpacing = 4,
    }
}
