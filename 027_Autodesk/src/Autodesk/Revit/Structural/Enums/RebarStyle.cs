using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// Rebar style
    /// </summary>
    [Guid("6e20bbaf-da67-4b18-935f-0887928dc84a")]
    public enum RebarStyle
    {
        /// <summary>
        /// Regular rebar of the standard type
        /// </summary>
        Standard = 0,
        /// <summary>
        /// Rebar of stirrup/ties type
        /// </summary>
        StirrupTie = 1
    }
}
