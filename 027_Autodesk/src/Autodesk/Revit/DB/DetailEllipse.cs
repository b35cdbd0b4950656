using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using DetailEllipseProxy = global::Autodesk.Revit.Proxy.DB.DetailEllipseProxy;
  /// <summary>
  /// This class represents an Ellipse detail element that is in a given view.
  /// </summary>
  public partial class DetailEllipse : DetailCurve
  {
    /// <summary> 
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal DetailEllipseProxy getProxyAsDetailEllipseProxy()
    {
      // Returns null when the proxy is not a DetailEllipseProxy.
      return getProxy() as DetailEllipseProxy;
    }
  }
}
