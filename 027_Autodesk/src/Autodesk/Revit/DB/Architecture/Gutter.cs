using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB.Architecture;

namespace Autodesk.Revit.DB.Architecture
{
    using GutterProxy = global::Autodesk.Revit.Proxy.DB.Architecture.GutterProxy;
  /// <summary>
  /// This class derives from the abstract HostedSweep class. It represents a gutter element in the Revit document.
  /// </summary>
  public partial class Gutter : HostedSweep
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal GutterProxy getProxyAsGutterProxy()
    {
      // Returns null when the proxy is not a GutterProxy, so callers must check.
      return getProxy() as GutterProxy;
    }
  }
}
