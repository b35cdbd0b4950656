using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using ExtrusionRoofProxy = global::Autodesk.Revit.Proxy.DB.ExtrusionRoofProxy;
  /// <summary>
  /// This class represents a ExtrusionRoof element in the Revit model.
  /// </summary>
  public partial class ExtrusionRoof : RoofBase
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal ExtrusionRoofProxy getProxyAsExtrusionRoofProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as ExtrusionRoofProxy;
    }
  }
}
