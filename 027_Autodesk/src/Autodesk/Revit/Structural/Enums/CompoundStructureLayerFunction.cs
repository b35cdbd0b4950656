using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// Function of a layer in a compound structure
    /// </summary>
    [Guid("A7423B7D-229D-4928-8FA2-8E9C8377F0E5")]
    public enum CompoundStructureLayerFunction
    {
        /// <summary>
        /// The hex literals are plain 1 to 5, not bit flags: ThermalOrAir (3) is not
        /// Structure|Substrate.
        /// </summary>
        Structure = 0x1,
        Substrate = 0x2,
        ThermalOrAir = 0x3,
        Finish1 = 0x4,
        Finish2 = 0x5,
        /// <summary>
        /// No member is 0, so a default-initialised field matches no named function.
        /// </summary>
        MembraneLayer = 100,
        StructuralDeck = 200

    }
}
