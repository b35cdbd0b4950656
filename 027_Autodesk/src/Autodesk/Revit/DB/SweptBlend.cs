using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{  
    using SweptBlendProxy = global::Autodesk.Revit.Proxy.DB.SweptBlendProxy;
  /// <summary>
  /// This class represents a SweptBlend element in the Revit model
  /// </summary>
  public partial class SweptBlend : GenericForm
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal SweptBlendProxy getProxyAsSweptBlendProxy()
    {
      // Returns null when the proxy is not a SweptBlendProxy.
      return getProxy() as SweptBlendProxy;
    }
  }
}
