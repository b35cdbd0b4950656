/*
 * Binds an Element to a MechanicalEquipmentSetProxy. The constructor hands the proxy to the
 * Element base, and the accessor casts the stored proxy back to that type.
 */
namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// Provides access to a MechanicalEquipmentSet instance's information.
    /// </summary>
    public partial class MechanicalEquipmentSet : Autodesk.Revit.DB.Element
    {	// constructor
        /// <summary>
        /// Any other kind of object reaches the base as null.
        /// </summary>
        internal MechanicalEquipmentSet(object proxy)
            :
            base(proxy as Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetProxy)
        {
        }
        internal Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetProxy getProxyAsMechanicalEquipmentSetProxy()
        {
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Mechanical.MechanicalEquipmentSetProxy;
        }
    }
}
