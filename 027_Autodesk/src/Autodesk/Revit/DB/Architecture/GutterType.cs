using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB.Architecture;

namespace Autodesk.Revit.DB.Architecture
{
    using GutterTypeProxy = global::Autodesk.Revit.Proxy.DB.Architecture.GutterTypeProxy;
  /// <summary>
  /// This class derives from the abstract HostedSweepType class. Instances of this class represent the type properties of an instance of Gutter and are exposed to the user through the type element of a gutter instance. Like all Element types, a GutterType object is shared by all instances of Gutter of this type.
  /// </summary>
  public partial class GutterType : HostedSweepType
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal GutterTypeProxy getProxyAsGutterTypeProxy()
    {
      // Returns null when the proxy is of another type, so callers must check the result before
      // use.
      return getProxy() as GutterTypeProxy;
    }
  }
}
