using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using GridTypeProxy = global::Autodesk.Revit.Proxy.DB.GridTypeProxy;
  /// <summary>
  /// The GridType defines the type parameters of a Grid element. 
  /// </summary>
  public partial class GridType : LineAndTextAttrSymbol
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal GridTypeProxy getProxyAsGridTypeProxy()
    {
      // Returns null when the proxy is not a GridTypeProxy.
      return getProxy() as GridTypeProxy;
    }
  }
}
