using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// Types of analytical supports on an analytical model.
    /// </summary>
    [Guid("44379A93-5C90-4b9f-9AB8-5646064781CD")]
    public enum AnalyticalSupportType
    {
        /// <summary>
        /// Valid supports run from 0 to MAX-1, that is 0 to 2.
        /// </summary>
        Point_Support = 0,
        Line_Support = 1,
        Surface_Support = 2,
        MAX = 3,  // a value used for error checking; is one more than the last analytical support.  AnalyticalSupportType.Unknown_Support is not considered
        /// <summary>
        /// Because it is negative, this value fails a 0 &lt;= value &lt; MAX check and must be
        /// handled on its own.
        /// </summary>
        Unknown_Support = -1,
    }
}
