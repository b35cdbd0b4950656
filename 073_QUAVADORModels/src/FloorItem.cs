/*
 * MBIItem for a floor, adding map, type and sequence ID values that FloorItemBuilder fills.
 */
namespace QUAVADOR.Models
{
    public class FloorItem : MBIItem
    {
        public string FloorMap { get; set; }

        public string FloorType { get; set; }

        public string FloorSequenceID { get; set; }
    }
}
