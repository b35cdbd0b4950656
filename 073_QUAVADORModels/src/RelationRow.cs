/*
 * Row model for worksheet "Sheet1", read from row index 2, with each property bound to a column by
 * its CellIndex attribute. Columns 1 to 6 hold the relationship, relation, edge details and
 * objects, and columns 10 and 11 hold the systems and the system type.
 */
using QUAVADOR.DotNetUtils.NPOI;

namespace QUAVADOR.Models
{
    [SheetInfoAttribute(SheetName = "Sheet1", RowStartIndex = 2)]
    public class RelationRow
    {
        [CellIndex(1)]
        public string RelationshipType { get; set; }

        [CellIndex(2)]
        public string RelationName { get; set; }

        [CellIndex(3)]
        public string EdgeType { get; set; }

        [CellIndex(4)]
        public string EdgeName { get; set; }

        [CellIndex(5)]
        public string EdgeDirection { get; set; }

        [CellIndex(6)]
        public string Objects { get; set; }

        [CellIndex(10)]
        public string Systems { get; set; }

        [CellIndex(11)]
        public string SystemType { get; set; }
    }
}
