/*
 * Three explicit states, valued 0 to 2.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    [Guid("03D9CCEF-8582-4fb1-AF20-B41F159B5039")]
    public enum TranslationRotationValue
    {
        /// <summary>
        /// Fixed, being 0, is the default.
        /// </summary>
        Fixed = 0,
        Release = 1,
        Spring = 2,
    }
}
