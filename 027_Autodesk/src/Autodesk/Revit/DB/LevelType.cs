using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{  
    using LevelTypeProxy = global::Autodesk.Revit.Proxy.DB.LevelTypeProxy;
  /// <summary>
  /// The LevelType defines the type parameters of a Level element. Like all Element Types, 
  /// the LevelType is shared among all Level instances of this type (see Element.Id). 
  /// If you change a property on a LevelType, the change will be reflected in all Levels of this type.
  /// </summary>
  public partial class LevelType : LineAndTextAttrSymbol
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal LevelTypeProxy getProxyAsLevelTypeProxy()
    {
      // Returns null when the proxy is not a LevelTypeProxy, so callers should check before use.
      return getProxy() as LevelTypeProxy;
    }
  }
}
