/*
 * An edge as a read-only list of nodes; null is rejected, and every builder shown here passes
 * exactly a start and an end node.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.GridExport
{
    /// <summary>
    /// An edge of a grid.
    /// </summary>
    public sealed class ElevationGridEdge
    {
        public IReadOnlyList<ElevationGridNode> Nodes { get; }

        public ElevationGridEdge(IReadOnlyList<ElevationGridNode> nodes)
        {
            Nodes = nodes ?? throw new ArgumentNullException(nameof(nodes));
        }
    }
}
