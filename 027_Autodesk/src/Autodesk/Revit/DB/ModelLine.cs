using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using ModelLineProxy = global::Autodesk.Revit.Proxy.DB.ModelLineProxy;
  /// <summary>
  /// This class represents a linear model curve that is contained in a given group or family document.
  /// </summary>
  public partial class ModelLine : ModelCurve
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal ModelLineProxy getProxyAsModelLineProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as ModelLineProxy;
    }
  }
}
