using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure
{  
    using AreaLoadTypeProxy = global::Autodesk.Revit.Proxy.DB.Structure.AreaLoadTypeProxy;
  /// <summary>
  /// This class represents the area load type of area load classes
  /// </summary>
  public partial class AreaLoadType : LoadTypeBase
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal AreaLoadTypeProxy getProxyAsAreaLoadTypeProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as AreaLoadTypeProxy;
    }
  }
}
