using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB.Architecture;

namespace Autodesk.Revit.DB.Architecture
{
    using FasciaProxy = global::Autodesk.Revit.Proxy.DB.Architecture.FasciaProxy;
  /// <summary>
  /// This class derives from the abstract HostedSweep class. It represents a fascia element in the Revit document.
  /// </summary>
  public partial class Fascia : HostedSweep
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal FasciaProxy getProxyAsFasciaProxy()
    {
      // Returns null when the proxy is not a FasciaProxy, so callers must check.
      return getProxy() as FasciaProxy;
    }
  }
}
