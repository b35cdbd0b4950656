/*
 * Builds a RoomItem. The base builder sets Id, Infos, BimId and FloorId; this override then copies
 * the room name, local ID, local name, the two ctm power values and the function type from the
 * matching infos keys.
 */
using Newtonsoft.Json.Linq;
using QUAVADOR.DotNetUtils.Extend;

namespace QUAVADOR.Models
{
    public class RoomItemBuilder : MBIItemBuilder<RoomItem>
    {
        public override RoomItem Create(RoomItem item, JObject jobject)
        {
            // Runs first because it assigns item.Infos, which the next lines read.
            base.Create(item, jobject);
            JObject infos = item.Infos;
            item.Name = infos.GetValueEx(MBIBuiltInParameter.RoomName);
            item.LocalId = infos.GetValueEx(MBIBuiltInParameter.RoomLocalID);
            item.LocalName = infos.GetValueEx(MBIBuiltInParameter.RoomLocalName);
            item.CTM_MainPower = infos.GetValueEx(MBIBuiltInParameter.CTM_MainPower);
            item.CTM_StandbyPower = infos.GetValueEx(MBIBuiltInParameter.CTM_StandbyPower);
            item.RoomFuncType = infos.GetValueEx(MBIBuiltInParameter.RoomFuncType);
            return item;
        }
    }
}
