using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using ModelHermiteSplineProxy = global::Autodesk.Revit.Proxy.DB.ModelHermiteSplineProxy;
  /// <summary>
  /// This class represents a Hermite spline model curve. 
  /// </summary>
  public partial class ModelHermiteSpline : ModelCurve
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal ModelHermiteSplineProxy getProxyAsModelHermiteSplineProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as ModelHermiteSplineProxy;
    }
  }
}
