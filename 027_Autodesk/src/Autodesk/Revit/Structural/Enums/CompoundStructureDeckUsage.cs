using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Structural.Enums
{
    /// <summary>
    /// Allows decks to merge with neighboring structural layers, or to be standalone.
    /// Standalone decks and decks merged with the layer above are measured from the bottom of the layer above.
    /// Merged decks are measured from the bottom of their own layer, hence merged decks' thicknesses may be located inside the structural layer above; this style will require that the structural deck is at least partially inside the structural layer above, and overlapped with the struture or other skin layers above the structural layer above.
    /// </summary>
    [Guid("14C97E4A-B580-4234-A58F-32626F446377")]
    public enum CompoundStructureDeckUsage
    {
        /// <summary>
        /// Invalid is -1 while default(CompoundStructureDeckUsage) is 0, which is
        /// MergeWithLayerAbove. An unset field therefore looks valid.
        /// </summary>
        Invalid = -1,
        MergeWithLayerAbove = 0,
        Standalone = 1,
        /// <summary>
        /// Per the summary, only MergeWithLayerBelow is measured from its own layer's bottom.
        /// </summary>
        MergeWithLayerBelow = 2       


    }
}
