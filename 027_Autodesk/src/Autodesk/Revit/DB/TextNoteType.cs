using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
    using TextNoteTypeProxy = global::Autodesk.Revit.Proxy.DB.TextNoteTypeProxy;
  /// <summary>
  /// The TextNoteType defines type parameters for a TextNote element.
  /// </summary>
  public partial class TextNoteType : TextElementType
  {
    /// <summary>
    /// Get the internal element, Proxy object, of this class.
    /// </summary>
    /// <returns>The internal Proxy element.</returns>
    internal TextNoteTypeProxy getProxyAsTextNoteTypeProxy()
    {
      // Returns null when the proxy is of another type.
      return getProxy() as TextNoteTypeProxy;
    }
  }
}
