/*
 * Exposes a ConduitSettingsProxy as an Element, and casts the base getProxy result back, giving
 * null for any other type.
 */
namespace Autodesk.Revit.DB.Electrical
{
    public partial class ConduitSettings : Element
    {
        internal ConduitSettings(object proxy)
            : base(proxy as Autodesk.Revit.Proxy.DB.Electrical.ConduitSettingsProxy)
        {
        }

        internal Autodesk.Revit.Proxy.DB.Electrical.ConduitSettingsProxy getProxyAsConduitSettingsProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.Electrical.ConduitSettingsProxy;
        }
    }
}
