using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using SlabEdgeProxy = global::Autodesk.Revit.Proxy.DB.SlabEdgeProxy;
  /// <summary>
  /// This class derives from the abstract HostedSweep class. Instances of this class represent a slab edge element in the Revit document.
  /// </summary>
  public partial class SlabEdge : HostedSweep
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal SlabEdgeProxy getProxyAsSlabEdgeProxy()
    {
      // Returns null when the proxy is not a SlabEdgeProxy.
      return getProxy() as SlabEdgeProxy;
    }
  }
}
