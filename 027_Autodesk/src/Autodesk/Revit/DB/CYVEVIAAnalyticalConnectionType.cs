/*
 * Element type whose ElementType base receives the proxy as-cast to
 * CYVEVIAAnalyticalConnectionTypeProxy, which is null when the proxy is another type;
 * getProxyAsCYVEVIAAnalyticalConnectionTypeProxy casts it back the same way.
 */
namespace Autodesk.Revit.DB;

public partial class CYVEVIAAnalyticalConnectionType : ElementType
{
  internal CYVEVIAAnalyticalConnectionType(object proxy)
    : base(proxy as Autodesk.Revit.Proxy.DB.CYVEVIAAnalyticalConnectionTypeProxy)
  {
  }

  internal Autodesk.Revit.Proxy.DB.CYVEVIAAnalyticalConnectionTypeProxy getProxyAsCYVEVIAAnalyticalConnectionTypeProxy()
  {
    return this.getProxy() as Autodesk.Revit.Proxy.DB.CYVEVIAAnalyticalConnectionTypeProxy;
  }
}
