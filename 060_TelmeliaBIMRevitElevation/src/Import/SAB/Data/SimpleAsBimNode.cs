/*
 * Immutable node identified by a Guid and placed at an integer row and column, with no range
 * checks.
 */
using System;

namespace Telmelia.BIM.Revit.Elevation.Import.SAB.Data
{
    public sealed class SimpleAsBimNode
    {
        public SimpleAsBimNode(Guid id, int row, int column)
        {
            Id = id;
            Row = row;
            Column = column;
        }

        public Guid Id { get; }

        public int Row { get; }

        public int Column { get; }
    }
}
