/*
 * Wraps a TopographyLinkProxy as an Instance and returns it under its specific proxy type.
 */
using Autodesk.Revit.Proxy.DB.Architecture;

namespace Autodesk.Revit.DB.Architecture
{
    using TopographyLinkProxy = global::Autodesk.Revit.Proxy.DB.Architecture.TopographyLinkProxy;
  internal partial class TopographyLink : Instance
  {
    /// <summary>
    /// Any object that is not a TopographyLinkProxy reaches the base constructor as null.
    /// </summary>
    internal TopographyLink(object proxy) : base(proxy as global::Autodesk.Revit.Proxy.DB.Architecture.TopographyLinkProxy) { ; }

    internal TopographyLinkProxy getProxyAsTopographyLinkProxy()
    {
      return getProxy() as TopographyLinkProxy;
    }
  }
}
