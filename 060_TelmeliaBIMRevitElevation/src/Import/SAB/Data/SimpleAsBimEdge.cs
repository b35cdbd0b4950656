/*
 * Immutable edge holding its node list, two insertion-side identifiers, a mirror flag and a
 * section; only the node list and the section are null-checked.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.BIM.Revit.Elevation.Import.SAB.Data
{
    public sealed class SimpleAsBimEdge
    {
        public SimpleAsBimEdge(Guid id, IReadOnlyList<SimpleAsBimNode> nodes, Guid insertionSide1, Guid insertionSide2, bool sectionMirrored, SimpleAsBimSection section)
        {
            // The caller's list reference is stored as is and not copied, so later changes to that
            // list show through Nodes.
            Nodes = nodes ?? throw new ArgumentNullException(nameof(nodes));

            Section = section ?? throw new ArgumentNullException(nameof(section));

            Id = id;
            InsertionSide1 = insertionSide1;
            InsertionSide2 = insertionSide2;
            SectionMirrored = sectionMirrored;
        }

        public Guid Id { get; }

        public IReadOnlyList<SimpleAsBimNode> Nodes { get; }

        public Guid InsertionSide1 { get; }

        public Guid InsertionSide2 { get; }

        public bool SectionMirrored { get; }

        public SimpleAsBimSection Section { get; }
    }
}
