namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides operations and information for a fabrication part insulation
  /// and lining.
  /// </summary>
  public partial class FabricationPartInsulationLining : Autodesk.Revit.DB.Element
  {
    /// <summary>
    /// The proxy is cast before it reaches Element. A mismatched object arrives at the base
    /// constructor as null.
    /// </summary>
    internal FabricationPartInsulationLining(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.FabricationPartInsulationLiningProxy)
    {
    }

internal Autodesk.Revit.Proxy.DB.FabricationPartInsulationLiningProxy getProxyAsFabricationPartInsulationLiningProxy()
{
  // Returns null when the stored proxy is not a FabricationPartInsulationLiningProxy.
  return getProxy() as Autodesk.Revit.Proxy.DB.FabricationPartInsulationLiningProxy;
}
  }
}
