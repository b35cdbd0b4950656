using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using DetailLineProxy = global::Autodesk.Revit.Proxy.DB.DetailLineProxy;
  /// <summary>
  /// This class represents a Line detail element that is in a given view.
  /// </summary>
  public partial class DetailLine : DetailCurve
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal DetailLineProxy getProxyAsDetailLineProxy()
    {
      // Returns null when the proxy is not a DetailLineProxy.
      return getProxy() as DetailLineProxy;
    }
  }
}
