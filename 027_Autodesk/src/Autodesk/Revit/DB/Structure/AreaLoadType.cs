using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB.Structure;

namespace Autodesk.Revit.DB.Structure
{  
  /// <summary>
  /// This class represents the area load type of area load classes
  /// </summary>
  public class AreaLoadType : LoadTypeBase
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
