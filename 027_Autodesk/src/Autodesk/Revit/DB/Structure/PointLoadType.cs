using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure
{
    using PointLoadTypeProxy = global::Autodesk.Revit.Proxy.DB.Structure.PointLoadTypeProxy;
  /// <summary>
  /// This class represents the load type of load classes
  /// </summary>
  public partial class PointLoadType : LoadTypeBase
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal PointLoadTypeProxy getProxyAsPointLoadTypeProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as PointLoadTypeProxy;
    }
  }
}
