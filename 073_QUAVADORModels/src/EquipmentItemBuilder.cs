/*
 * Builds an EquipmentItem. The base builder first sets Id, Infos, BimId and FloorId; this override
 * then copies the equipment name, local name, local ID and the four ctm power and controller
 * values from the matching infos keys.
 */
using Newtonsoft.Json.Linq;
using QUAVADOR.DotNetUtils.Extend;

namespace QUAVADOR.Models
{
    public class EquipmentItemBuilder : MBIItemBuilder<EquipmentItem>
    {
        public override EquipmentItem Create(EquipmentItem item, JObject jobject)
        {
            // Must run first, because it assigns item.Infos, which the following lines read.
            base.Create(item, jobject);
            JObject infos = item.Infos;
            item.Name = infos.GetValueEx(MBIBuiltInParameter.EquipName);
            item.LocalName = infos.GetValueEx(MBIBuiltInParameter.EquipLocalName);
            item.LocalId = infos.GetValueEx(MBIBuiltInParameter.EquipLocalID);
            item.CTM_MainPower = infos.GetValueEx(MBIBuiltInParameter.CTM_MainPower);
            item.CTM_StandbyPower = infos.GetValueEx(MBIBuiltInParameter.CTM_StandbyPower);
            item.CTM_MainCtrl = infos.GetValueEx(MBIBuiltInParameter.CTM_MainCtrl);
            item.CTM_StandbyCtrl = infos.GetValueEx(MBIBuiltInParameter.CTM_StandbyCtrl);
            return item;
        }
    }
}
