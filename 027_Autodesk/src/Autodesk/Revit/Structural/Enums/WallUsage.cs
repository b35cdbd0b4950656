using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// No value is seen by default if this instance is not a valid structural wall usage
    /// </summary>
    [Guid("A8311F50-E519-4df0-93D3-13229E723261")]
    public enum WallUsage 
    {
        /// <summary>
        /// Valid usages are 0 to 3. Insert new ones before MAX and raise MAX to match.
        /// </summary>
        NonBearing = 0,
        Bearing = 1,
        Shear = 2,
        Combined = 3,
        MAX = 4     // a value used for error checking; is one more than the last structural wall usage added.
    }
}
