using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using TextElementTypeProxy = global::Autodesk.Revit.Proxy.DB.TextElementTypeProxy;
  /// <summary>
  /// The TextElementType represents an annotation element type.
  /// </summary>
  public partial class TextElementType : LineAndTextAttrSymbol
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal TextElementTypeProxy getProxyAsTextElementTypeProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as TextElementTypeProxy;
    }
  }
}
