using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using FootPrintRoofProxy = global::Autodesk.Revit.Proxy.DB.FootPrintRoofProxy;
  /// <summary>
  /// This class represents a FootPrintRoof element in the Revit model.
  /// </summary>
  public partial class FootPrintRoof : RoofBase
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal FootPrintRoofProxy getProxyAsFootPrintRoofProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as FootPrintRoofProxy;
    }
  }
}
