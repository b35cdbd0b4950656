/*
 * Ties the SSEPointVisibilitySettings element to its proxy type. The constructor gives Element the
 * cast proxy, and the getter casts getProxy() back, giving null when the stored proxy has another
 * type.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using SSEPointVisibilitySettingsProxy = global::Autodesk.Revit.Proxy.DB.SSEPointVisibilitySettingsProxy;
    public partial class SSEPointVisibilitySettings : Element
    {
        internal SSEPointVisibilitySettings(object proxy) : base(proxy as SSEPointVisibilitySettingsProxy)
        {
        }

        internal SSEPointVisibilitySettingsProxy getProxyAsSSEPointVisibilitySettingsProxy()
        {
            return getProxy() as SSEPointVisibilitySettingsProxy;
        }
    }
}
