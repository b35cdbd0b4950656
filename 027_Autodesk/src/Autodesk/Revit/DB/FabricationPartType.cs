namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides operations and information for a fabrication part type.
  /// </summary>
  public partial class FabricationPartType : Autodesk.Revit.DB.ElementType
  {
    /// <summary>
    /// Casts before handing the proxy to ElementType. A wrong type becomes null there.
    /// </summary>
    internal FabricationPartType(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.FabricationPartTypeProxy)
    {
    }

internal Autodesk.Revit.Proxy.DB.FabricationPartTypeProxy getProxyAsFabricationPartTypeProxy()
{
  // Returns null when the base proxy is not a FabricationPartTypeProxy.
  return getProxy() as Autodesk.Revit.Proxy.DB.FabricationPartTypeProxy;
}
  }
}
