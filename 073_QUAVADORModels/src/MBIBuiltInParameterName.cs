/*
 * Chinese display labels for the equipment local code and local name, the counterparts of the
 * like-named MBIBuiltInParameter keys.
 */
namespace QUAVADOR.Models
{
    public class MBIBuiltInParameterName
    {
        /// <summary>
        /// 设备本地编码
        /// </summary>
        public static readonly string EquipLocalID = "设备本地编码";

        /// <summary>
        /// 设备本地名称
        /// </summary>
        public static readonly string EquipLocalName = "设备本地名称";
    }
}
