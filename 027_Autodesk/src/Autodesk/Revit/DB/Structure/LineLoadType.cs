using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure
{
    using LineLoadTypeProxy = global::Autodesk.Revit.Proxy.DB.Structure.LineLoadTypeProxy;
  /// <summary>
  /// This class represents the line load type of line load classes
  /// </summary>
  public partial class LineLoadType : LoadTypeBase
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal LineLoadTypeProxy getProxyAsLineLoadTypeProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as LineLoadTypeProxy;
    }
  }
}
