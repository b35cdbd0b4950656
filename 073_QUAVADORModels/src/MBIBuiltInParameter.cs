namespace QUAVADOR.Models
{
    /// <summary>
    /// Category codes.
    /// </summary>
    public class MBIBuiltInCategory
    {
        /// <summary>
        /// 设备
        /// </summary>
        public static readonly string Eq = "Eq";

        /// <summary>
        /// 空间
        /// </summary>
        public static readonly string Si = "Si";

        /// <summary>
        /// 楼层
        /// </summary>
        public static readonly string Fl = "Fl";
        public static readonly string TDLS = "TDLS";
        public static readonly string TDLSDW = "TDLSDW";
        public static readonly string TDHS = "TDHS";
        public static readonly string TDHSIP = "TDHSIP";
        public static readonly string TDTF = "TDTF";
        public static readonly string BANC = "BACU";
        public static readonly string BAHT = "BAHT";
        public static readonly string BACP = "BACP";
        public static readonly string ATIO = "ATIO";
        public static readonly string VTIO = "VTIO";
        public static readonly string ATFU = "ATFU";
        public static readonly string ATAH = "ATAH";
        public static readonly string ATFC = "ATFC";
    }

    /// <summary>
    /// Key names looked up in an item's infos object. A change here changes which field is read
    /// from the data-service response.
    /// </summary>
    public class MBIBuiltInParameter
    {
        /// <summary>
        /// 设备名称
        /// </summary>
        public static readonly string EquipName = "EquipName";

        /// <summary>
        /// 设备ID
        /// </summary>
        public static readonly string EquipLocalID = "EquipLocalID";

        /// <summary>
        /// 设备本地名称
        /// </summary>
        public static readonly string EquipLocalName = "EquipLocalName";

        /// <summary>
        /// 设备品牌
        /// </summary>
        public static readonly string Brand = "Brand";

        /// <summary>
        /// 设备型号
        /// </summary>
        public static readonly string Specification = "Specification";

        /// <summary>
        /// 设备生产日期
        /// </summary>
        public static readonly string ProductDate = "ProductDate";

        /// <summary>
        /// 设备序列号
        /// </summary>
        public static readonly string SerialNum = "SerialNum";

        /// <summary>
        /// 设备资产编号
        /// </summary>
        public static readonly string AssetID = "AssetID";

        /// <summary>
        /// 设备采购价格
        /// </summary>
        public static readonly string PurchasePrice = "PurchasePrice";

        /// <summary>
        /// 设备质保期
        /// </summary>
        public static readonly string Warranty = "Warranty";

        /// <summary>
        /// 设备维保日期
        /// </summary>
        public static readonly string MaintainDeadline = "MaintainDeadline";

        /// <summary>
        /// 设备使用寿命
        /// </summary>
        public static readonly string ServiceLife = "ServiceLife";

        /// <summary>
        /// 设备定检周期
        /// </summary>
        public static readonly string MaintainPeriod = "MaintainPeriod";

        /// <summary>
        /// 设备保险单号
        /// </summary>
        public static readonly string InsuranceNum = "InsuranceNum";

        /// <summary>
        /// 设备保险资料
        /// </summary>
        public static readonly string InsuranceFile = "InsuranceFile";

        /// <summary>
        /// 设备生产商名称
        /// </summary>
        public static readonly string Manufacturer = "Manufacturer";

        /// <summary>
        /// 设备供应商名称
        /// </summary>
        public static readonly string Supplier = "Supplier";

        /// <summary>
        /// 设备维保商名称
        /// </summary>
        public static readonly string Maintainer = "Maintainer";

        /// <summary>
        /// 设备保险商名称
        /// </summary>
        public static readonly string Insurer = "Insurer";

        /// <summary>
        /// 设备型号ID
        /// </summary>
        public static readonly string DPSpecificationID = "DPSpecificationID";

        /// <summary>
        /// 设备生产商
        /// </summary>
        public static readonly string DPManufacturerID = "DPManufacturerID";

        /// <summary>
        /// 设备供应商ID
        /// </summary>
        public static readonly string DPSellerID = "DPSupplierID";

        /// <summary>
        /// 设备维保商ID
        /// </summary>
        public static readonly string DPMaintainerID = "DPMaintainerID";

        /// <summary>
        /// 设备保险商ID
        /// </summary>
        public static readonly string DPInsuerID = "DPInsurerID";

        /// <summary>
        /// 供应商合同ID
        /// </summary>
        public static readonly string SupplierContractID = "SupplierContractID";

        /// <summary>
        /// 空间本地ID
        /// </summary>
        public static readonly string RoomLocalID = "RoomLocalID";

        /// <summary>
        /// 空间名称
        /// </summary>
        public static readonly string RoomName = "RoomName";

        /// <summary>
        /// 空间本地名称
        /// </summary>
        public static readonly string RoomLocalName = "RoomLocalName";

        /// <summary>
        /// 空间功能类型
        /// </summary>
        public static readonly string RoomFuncType = "RoomFuncType";

        /// <summary>
        /// BimID
        /// </summary>
        public static readonly string BIMID = "BIMID";

        /// <summary>
        /// 楼层名称
        /// </summary>
        public static readonly string FloorName = "FloorName";

        /// <summary>
        /// 楼层本地名称
        /// </summary>
        public static readonly string FloorLocalName = "FloorLocalName";

        /// <summary>
        /// 楼层平面图
        /// </summary>
        public static readonly string FloorMap = "FloorMap";

        /// <summary>
        /// 楼层层次
        /// </summary>
        public static readonly string FloorSequenceID = "FloorSequenceID";

        /// <summary>
        /// 楼层类型
        /// </summary>
        public static readonly string FloorType = "FloorType";

        /// <summary>
        /// 主用电源
        /// </summary>
        public static readonly string CTM_MainPower = "ctm-MainPower";

        /// <summary>
        /// 备用电源
        /// </summary>
        public static readonly string CTM_StandbyPower = "ctm-StandbyPower";

        /// <summary>
        /// 主用控制器
        /// </summary>
        public static readonly string CTM_MainCtrl = "ctm-MainCtrl";

        /// <summary>
        /// 备用控制器
        /// </summary>
        public static readonly string CTM_StandbyCtrl = "ctm-StandbyCtrl";
    }
}
