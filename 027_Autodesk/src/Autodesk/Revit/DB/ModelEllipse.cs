using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using ModelEllipseProxy = global::Autodesk.Revit.Proxy.DB.ModelEllipseProxy;
  /// <summary>
  /// This class represents an Ellipse model curve that is contained in a given 
  /// group or in a family document.
  /// </summary>
  public partial class ModelEllipse : ModelCurve
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal ModelEllipseProxy getProxyAsModelEllipseProxy()
    {
      // Returns null when the proxy is not a ModelEllipseProxy.
      return getProxy() as ModelEllipseProxy;
    }
  }
}
