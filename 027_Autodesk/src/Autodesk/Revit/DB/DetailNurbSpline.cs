using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using DetailNurbSplineProxy = global::Autodesk.Revit.Proxy.DB.DetailNurbSplineProxy;
  /// <summary>
  /// This class represents a NURB spline detail element that is in a given view.
  /// </summary>
  public partial class DetailNurbSpline : DetailCurve
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal DetailNurbSplineProxy getProxyAsDetailNurbSplineProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as DetailNurbSplineProxy;
    }
  }
}
