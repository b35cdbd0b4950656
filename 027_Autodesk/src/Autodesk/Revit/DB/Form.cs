using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using FormProxy = global::Autodesk.Revit.Proxy.DB.FormProxy;
  /// <summary>
  /// This class represents a Form element in the Revit model.
  /// </summary>
  public partial class Form : GenericForm
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal FormProxy getProxyAsFormProxy()
    {
      // Returns null when the proxy is not a FormProxy.
      return getProxy() as FormProxy;
    }
  }
}
