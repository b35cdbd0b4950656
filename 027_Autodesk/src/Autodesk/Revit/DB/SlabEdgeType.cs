using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using SlabEdgeTypeProxy = global::Autodesk.Revit.Proxy.DB.SlabEdgeTypeProxy;
  /// <summary>
  /// This class derives from the abstract HostedSweepType class. Instances of this class represent the type properties of an instance of SlabEdge and are exposed to the user through the type element of a slab edge instance. Like all Element types, a SlabEdgeType object is shared by all instances of SlabEdge of this type.
  /// </summary>
  public partial class SlabEdgeType : HostedSweepType
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal SlabEdgeTypeProxy getProxyAsSlabEdgeTypeProxy()
    {
      // Returns null when the proxy is of another type, so callers must check the result before
      // use.
      return getProxy() as SlabEdgeTypeProxy;
    }
  }
}
