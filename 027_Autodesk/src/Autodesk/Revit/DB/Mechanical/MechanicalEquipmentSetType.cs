using Autodesk.Revit;

namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// The type object for an MechanicalEquipmentSet, which is used to assign global parameters and behaviors to instances of 
    /// MechanicalEquipmentSet.
    /// </summary>
    public partial class MechanicalEquipmentSetType : Autodesk.Revit.DB.ElementType
    {	// constructor
        /// <summary>
        /// The base ElementType gets null when the proxy passed in is not a
        /// MechanicalEquipmentSetTypeProxy.
        /// </summary>
        internal MechanicalEquipmentSetType(object proxy)
            :
            base(proxy as Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetTypeProxy)
        {
        }
        internal Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetTypeProxy getProxyAsMechanicalEquipmentSetTypeProxy()
        {
            // Null when the stored proxy is of another ElementType kind, so callers must check the
            // result.
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetTypeProxy;
        }
    }
}
