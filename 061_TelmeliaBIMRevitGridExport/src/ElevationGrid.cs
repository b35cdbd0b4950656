/*
 * Holds an elevation grid as a read-only list of edges; a null list is rejected, and Empty is one
 * shared grid with no edges.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.GridExport
{
    /// <summary>
    /// An elevation grid made of edges.
    /// </summary>
    public sealed class ElevationGrid
    {
        public static ElevationGrid Empty { get; } = new(new List<ElevationGridEdge>());

        public IReadOnlyList<ElevationGridEdge> Edges { get; }

        public ElevationGrid(IReadOnlyList<ElevationGridEdge> edges)
        {
            Edges = edges ?? throw new ArgumentNullException(nameof(edges));
        }
    }
}
