using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using WallFoundationProxy = global::Autodesk.Revit.Proxy.DB.WallFoundationProxy;

#nullable enable
/// <summary>
/// Provides read information about an existing Wall foundation element.
/// </summary>
public partial class WallFoundation : HostObject
{
    /// <summary>
    /// A proxy of another type becomes null through the "as" cast, and the base then holds null.
    /// </summary>
    internal WallFoundation(object proxy)
        : base(proxy as WallFoundationProxy)
    {
    }

    /// <summary>
    /// Provides access to internal proxy object (SWIG) to extend the API functionality.
    /// </summary>
    internal WallFoundationProxy getProxyAsWallFoundationProxy()
    {
        // Returns null when the stored proxy is not a WallFoundationProxy.
        return getProxy() as WallFoundationProxy;
    }
}
