/*
 * Element subclass for navigation tool settings. The typed getter casts the base getProxy result
 * with as, giving null when the stored proxy is not a ViewNavigationToolSettingsProxy.
 */
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Represents the settings related to the Steering Wheel.
    /// </summary>
    public partial class ViewNavigationToolSettings : Element
    {
        internal ViewNavigationToolSettings(object proxy) : base (proxy as Autodesk.Revit.Proxy.DB.ViewNavigationToolSettingsProxy)
        {
        }

        internal Autodesk.Revit.Proxy.DB.ViewNavigationToolSettingsProxy getProxyAsViewNavigationToolSettingsProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.ViewNavigationToolSettingsProxy;
        }
    }
}
