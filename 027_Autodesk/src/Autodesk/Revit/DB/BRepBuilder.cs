using Autodesk.Revit.UI;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Builds valid BReps (boundary representations) for importing into the Revit geometry kernel.
  /// </summary>
  public class BRepBuilder : ShapeBuilder
  {
    /// <summary>
    /// The "as" cast passes null to the base when the proxy is not a BRepBuilderProxy.
    /// </summary>
    internal BRepBuilder(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.BRepBuilderProxy)
    {

    }

    /// <summary>
    /// Creates an instance of a BRepBuilder object.
    /// </summary>
    /// <param name="geomType">Specifies whether the BRepBuilder will create Solids, Shells or SolidOrShells.</param>
    public BRepBuilder(BRepType geomType) : base(Autodesk.Revit.Proxy.ProxyUtil.CreateBRepBuilderProxy(geomType))
    {
            
    }

    internal Autodesk.Revit.Proxy.DB.BRepBuilderProxy getProxyAsBRepBuilderProxy()
    {
      // Returns null when the stored proxy is not a BRepBuilderProxy.
      return this.getProxy() as Autodesk.Revit.Proxy.DB.BRepBuilderProxy;
    }
  }
}
