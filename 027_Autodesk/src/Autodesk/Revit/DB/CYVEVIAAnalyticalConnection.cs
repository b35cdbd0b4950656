namespace Autodesk.Revit.DB;

public partial class CYVEVIAAnalyticalConnection : CYVEVIACurve
{
  /// <summary>
  /// A proxy of the wrong type becomes null before it reaches the CYVEVIACurve base.
  /// </summary>
  internal CYVEVIAAnalyticalConnection(object proxy)
    : base((object) (proxy as Autodesk.Revit.Proxy.DB.CYVEVIAAnalyticalConnectionProxy))
  {
  }

  internal Autodesk.Revit.Proxy.DB.CYVEVIAAnalyticalConnectionProxy getProxyAsCYVEVIAAnalyticalConnectionProxy()
  {
    return this.getProxy() as Autodesk.Revit.Proxy.DB.CYVEVIAAnalyticalConnectionProxy;
  }
}
