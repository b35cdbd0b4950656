using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB.Architecture;

namespace Autodesk.Revit.DB.Architecture
{
    using FasciaTypeProxy = global::Autodesk.Revit.Proxy.DB.Architecture.FasciaTypeProxy;
  /// <summary>
  /// This class derives from the abstract HostedSweepType class. Instances of this class represent the type properties of an instance of Fascia and are exposed to the user through the type element of a fascia instance. Like all Element types, a FasciaType object is shared by all instances of Fascia of this type.
  /// </summary>
  public partial class FasciaType : HostedSweepType
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal FasciaTypeProxy getProxyAsFasciaTypeProxy()
    {
      // Returns null when the proxy is of another type, so callers must check the result before
      // use.
      return getProxy() as FasciaTypeProxy;
    }
  }
}
