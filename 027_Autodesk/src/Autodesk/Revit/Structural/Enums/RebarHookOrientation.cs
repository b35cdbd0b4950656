using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// Enumerated type representing left or right hook orientation
    /// </summary>
    [Guid("5F638191-248D-4e11-9011-478BAEF4DD5D")]
    public enum RebarHookOrientation
    {
        /// <summary>
        /// Left hook with ccw extension
        /// </summary>
        Left = 1,
        /// <summary>
        /// Right hook with cw extension
        /// </summary>
        Right = -1,
    }
}
