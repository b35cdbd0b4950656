/*
 * Immutable insertion that groups a list of edges with a color group and a filling; the
 * constructor throws ArgumentNullException when the edge list, color group or filling is null.
 */
using System;
using System.Collections.Generic;
using Telmelia.BIM.Revit.Elevation.Model;

namespace Telmelia.BIM.Revit.Elevation.Import.SAB.Data
{
    public sealed class SimpleAsBimInsertion
    {
        public Guid Id { get; }

        public IReadOnlyList<SimpleAsBimEdge> Edges { get; }

        public ElementColorGroup ElementColorGroup { get; }

        public Filling Filling { get; }

        public SimpleAsBimInsertion(Guid id, IReadOnlyList<SimpleAsBimEdge> edges, ElementColorGroup elementColorGroup, Filling filling)
        {
            Id = id;
            // The edge list is kept by reference, not copied.
            Edges = edges ?? throw new ArgumentNullException(nameof(edges));
            ElementColorGroup = elementColorGroup ?? throw new ArgumentNullException(nameof(elementColorGroup));
            Filling = filling ?? throw new ArgumentNullException(nameof(filling));
        }
    }
}
