using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// Enumerated type representing the structural type classification of this level.  If no valid type is defined, the default value would be seen when querying this level.
    /// </summary>
    [Guid("73FA611B-2972-4d34-AFD3-C7663644DB14")]
    public enum StructuralType 
    {
        /// <summary>
        /// Valid types are 0 to 5. A new type goes before MAX, and MAX then moves up by one.
        /// </summary>
        NonStructural = 0,
        Beam = 1,
        Brace = 2,
        Column = 3,
        Footing = 4,
        UnknownFraming = 5,
        MAX = 6     // a value used for error checking; is one more than the last structural type added.
    }
}
