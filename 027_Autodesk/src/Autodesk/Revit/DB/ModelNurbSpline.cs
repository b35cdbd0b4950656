using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using ModelNurbSplineProxy = global::Autodesk.Revit.Proxy.DB.ModelNurbSplineProxy;
  /// <summary>
  /// This class serves as a wrapper for a NURBS spline.
  /// </summary>
  public partial class ModelNurbSpline : ModelCurve
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal ModelNurbSplineProxy getProxyAsModelNurbSplineProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as ModelNurbSplineProxy;
    }
  }
}
