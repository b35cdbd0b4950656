/*
 * Builds a FloorItem. The base builder sets Id, Infos, BimId and FloorId; this override then
 * copies the floor name, local name, map, type and sequence ID from the matching infos keys.
 */
using Newtonsoft.Json.Linq;
using QUAVADOR.DotNetUtils.Extend;

namespace QUAVADOR.Models
{
    public class FloorItemBuilder : MBIItemBuilder<FloorItem>
    {
        public override FloorItem Create(FloorItem item, JObject jobject)
        {
            // Runs first because it assigns item.Infos, which the next lines read.
            base.Create(item, jobject);
            JObject infos = item.Infos;
            item.Name = infos.GetValueEx(MBIBuiltInParameter.FloorName);
            item.LocalName = infos.GetValueEx(MBIBuiltInParameter.FloorLocalName);
            item.FloorMap = infos.GetValueEx(MBIBuiltInParameter.FloorMap);
            item.FloorType = infos.GetValueEx(MBIBuiltInParameter.FloorType);
            item.FloorSequenceID = infos.GetValueEx(MBIBuiltInParameter.FloorSequenceID);
            return item;
        }
    }
}
