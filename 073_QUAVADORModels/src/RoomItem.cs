/*
 * MBIItem for a space, adding a function type that RoomItemBuilder fills from infos.
 */
namespace QUAVADOR.Models
{
    public class RoomItem : MBIItem
    {
        public string RoomFuncType { get; set; }
    }
}
