using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// Types of materials used in structural models. 
    /// If this element's material type is undefined, then the value returned from querying this item to Revit would be the default type.
    /// </summary>
    [Guid("514AE874-4CD8-4a82-B382-F3639007B731")]
    public enum Material
    {
        /// <summary>
        /// Undefined is 0, so an unset field is Undefined. Valid values are 0 to 5, and MAX (6) is
        /// one past PrecastConcrete.
        /// </summary>
        Undefined = 0,
        Steel = 1,
        Concrete = 2,
        Wood = 3,
        Other = 4,
        PrecastConcrete = 5,
        MAX = 6
    }
}
