using Autodesk.Revit.Proxy.DB.Architecture;

namespace Autodesk.Revit.DB.Architecture
{
    using TopographyLinkTypeProxy = global::Autodesk.Revit.Proxy.DB.Architecture.TopographyLinkTypeProxy;
  /// <summary>
  /// An element that defines the properties shared by multiple topography link instances.
  /// </summary>
  public partial class TopographyLinkType : ElementType
  {
    internal TopographyLinkType(object proxy) : base(proxy as global::Autodesk.Revit.Proxy.DB.Architecture.TopographyLinkTypeProxy) { ; }

    /// <summary>
    /// Reads the proxy through the inherited getProxy() and returns null when it is not a
    /// TopographyLinkTypeProxy.
    /// </summary>
    internal TopographyLinkTypeProxy getProxyAsTopographyLinkTypeProxy()
    {
      return getProxy() as TopographyLinkTypeProxy;
    }
  }
}
