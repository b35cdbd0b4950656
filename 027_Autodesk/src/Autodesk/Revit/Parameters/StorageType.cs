using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Parameters
{
    /// <summary>
    /// Constants that represent the specific types of value that can be stored in a parameter
    /// </summary>
    [Guid("1EC4938F-D42B-4deb-A247-305564CA2087")]
    public enum StorageType
    {
        /// <summary>
        /// None is 0, so an unset StorageType reads as None, not Integer.
        /// </summary>
        None = 0,
        Integer = 1,
        Double = 2,
        String = 3,
        ElementId = 4                
    }
}
