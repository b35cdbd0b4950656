using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using ModelArcProxy = global::Autodesk.Revit.Proxy.DB.ModelArcProxy;
  /// <summary>
  /// This class represents a circular arc model curve that is contained in a given 
  /// group or in a family document.
  /// </summary>
  public partial class ModelArc : ModelCurve
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal ModelArcProxy getProxyAsModelArcProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as ModelArcProxy;
    }
  }
}
