using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// Enumerated value identifying this floor slab and general foundation as a Floor (such as a typical second floor slab), SlabFoundation or SlabOnGrade type.
    /// </summary>
    [Guid("FE020C82-04D1-4ce6-9E14-AAAB8D6C4CEE")]
    public enum SlabFoundationType
    {
        /// <summary>
        /// Values start at 3, so default(SlabFoundationType), which is 0, names no member; check
        /// with Enum.IsDefined.
        /// </summary>
        Slab = 3,
        SlabFoundation = 4,
        SlabOnGrade = 5
    }
}
