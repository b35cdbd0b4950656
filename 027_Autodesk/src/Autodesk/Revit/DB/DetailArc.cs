using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using DetailArcProxy = global::Autodesk.Revit.Proxy.DB.DetailArcProxy;
  /// <summary>
  /// This class represents a circular arc detail element that is in a given view.
  /// </summary>
  public partial class DetailArc : DetailCurve
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal DetailArcProxy getProxyAsDetailArcProxy()
    {
      // Returns null when the proxy is not a DetailArcProxy.
      return getProxy() as DetailArcProxy;
    }
  }
}
