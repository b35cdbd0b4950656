namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides operations and information for a fabrication service settings element.
  /// </summary>
  public partial class FabricationServiceSettings : Autodesk.Revit.DB.Element
  {
    /// <summary>
    /// Casts the proxy before Element stores it. A wrong type passes null to the base.
    /// </summary>
    internal FabricationServiceSettings(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.FabricationServiceSettingsProxy)
    {
    }

internal Autodesk.Revit.Proxy.DB.FabricationServiceSettingsProxy getProxyAsFabricationServiceSettingsProxy()
{
  // Returns null when getProxy holds a different proxy type.
  return getProxy() as Autodesk.Revit.Proxy.DB.FabricationServiceSettingsProxy;
}
  }
}
