/*
 * Dimension subclass that as-casts its proxy to LinearDimensionProxy on the way into Dimension and
 * again when reading it back from getProxy().
 */
namespace Autodesk.Revit.DB;

public partial class LinearDimension : Dimension
{
  internal LinearDimension(object proxy)
    : base(proxy as Autodesk.Revit.Proxy.DB.LinearDimensionProxy)
  {
  }

  internal Autodesk.Revit.Proxy.DB.LinearDimensionProxy getProxyAsLinearDimensionProxy()
  {
    return this.getProxy() as Autodesk.Revit.Proxy.DB.LinearDimensionProxy;
  }
}
