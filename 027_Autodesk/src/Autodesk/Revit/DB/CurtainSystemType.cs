using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using CurtainSystemTypeProxy = global::Autodesk.Revit.Proxy.DB.CurtainSystemTypeProxy;
  /// <summary>
  /// This class derives from the HostObjAttributes class and represents the type of a curtain system.
  /// </summary>
  public partial class CurtainSystemType : HostObjAttributes
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal CurtainSystemTypeProxy getProxyAsCurtainSystemTypeProxy()
    {
      // Returns null when the proxy is not a CurtainSystemTypeProxy; callers must check.
      return getProxy() as CurtainSystemTypeProxy;
    }
  }
}
