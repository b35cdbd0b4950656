using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using GeomCombinationProxy = global::Autodesk.Revit.Proxy.DB.GeomCombinationProxy;
  /// <summary>
  /// Wraps a combination element; it exposes only the typed proxy accessor.
  /// </summary>
  public partial class GeomCombination : CombinableElement
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal GeomCombinationProxy getProxyAsGeomCombinationProxy()
    {
      return getProxy() as GeomCombinationProxy;
    }
  }
}
