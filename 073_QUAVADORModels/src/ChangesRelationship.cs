/*
 * Row model for a worksheet named "Sheet1", read from row index 2. Each property is bound to a
 * spreadsheet column by its CellIndex attribute, and rows are stored under the
 * "ChangesRelationships" table name.
 */
using QUAVADOR.DotNetUtils.NPOI;

namespace QUAVADOR.Models
{
    [SheetInfoAttribute(SheetName = "Sheet1", RowStartIndex = 2)]
    [TableName("ChangesRelationships")]
    public class ChangesRelationship
    {
        [CellIndex(1)]
        public string RelationshipType { get; set; }

        [CellIndex(2)]
        public string LogType { get; set; }

        [CellIndex(3)]
        public string Name { get; set; }

        [CellIndex(4)]
        public string ConnectionObjects { get; set; }

        [CellIndex(5)]
        public string ComputerType { get; set; }
    }
}
