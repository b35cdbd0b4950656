namespace Autodesk.Revit.DB.Mechanical;

/// <summary>
/// Managed CYVEVIA analytical system element; the proxy is stored in the base Element.
/// </summary>
public partial class CYVEVIAAnalyticalSystem : Element
{
  internal CYVEVIAAnalyticalSystem(object proxy)
    : base(proxy as Autodesk.Revit.Proxy.DB.Mechanical.CYVEVIAAnalyticalSystemProxy)
  {
  }

  internal Autodesk.Revit.Proxy.DB.Mechanical.CYVEVIAAnalyticalSystemProxy getProxyAsCYVEVIAAnalyticalSystemProxy()
  {
    return this.getProxy() as Autodesk.Revit.Proxy.DB.Mechanical.CYVEVIAAnalyticalSystemProxy;
  }
}
