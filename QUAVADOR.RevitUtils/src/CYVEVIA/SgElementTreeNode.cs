using System;

namespace QUAVADOR.RevitUtils.CYVEVIA
{
    /// <summary>
    /// A node of a system's duct tree, as a floor's drawing data carries it (FloorData.CYVEVIACurveData).
    /// No caller reads or sets a member of it yet.
    /// </summary>
    [Serializable]
    public class SgElementTreeNode
    {
    }
}
