/*
 * Row model for worksheet "Sheet1", read from row index 2. Properties are bound by their CellIndex
 * attribute, not by the order they are declared in. Columns 8 and 9 fill PipeSystemType and
 * FlowFlag even though these are declared before columns 5 and 6, and no property maps columns 7
 * or 10.
 */
using QUAVADOR.DotNetUtils.NPOI;
using System.Windows;

namespace QUAVADOR.Models
{
    [SheetInfoAttribute(SheetName = "Sheet1", RowStartIndex = 2)]
    public class GdRelationship
    {
        [CellIndex(1)]
        public string RelationshipType { get; set; }

        [CellIndex(2)]
        public string RelationDescription { get; set; }

        [CellIndex(3)]
        public string EdgeType { get; set; }

        [CellIndex(4)]
        public string Name { get; set; }

        [CellIndex(8)]
        public string PipeSystemType { get; set; }

        [CellIndex(9)]
        public string FlowFlag { get; set; }

        [CellIndex(5)]
        public string EdgeDirection { get; set; }

        [CellIndex(6)]
        public string Objects { get; set; }

        [CellIndex(11)]
        public string Systems { get; set; }
    }

}
