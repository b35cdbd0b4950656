using System.Runtime.InteropServices;

using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a graphics style as a share resource, which wraps the GraphicsStyle object in native.
  /// </summary>
  public partial class GraphicsStyle : Element
  {
    #region Constructor
    /// <summary>
    /// The native style is passed to Element as a plain element, and owned is passed on unchanged.
    /// </summary>
    internal unsafe GraphicsStyle(GStyleElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base( ( global::Element* )@object, owned)
    {
    }

    internal unsafe GraphicsStyle(GStyleElem* @object)
      : base(( global::Element* )@object)
    {
    }

    /// <summary>
    /// Identifies the element by document and id instead of by a native pointer.
    /// </summary>
    internal unsafe GraphicsStyle(global::ControlledDocAccess* doc, global::ElementId* id)
      : base( doc, id)
    {
    }
    #endregion

    #region
    /// <summary>
    /// Gives other wrappers native access by forwarding to getGStyleElem.
    /// </summary>
    internal unsafe GStyleElem* getNativeObjectAsGStyleElem()
    {
      return getGStyleElem();
    }
    #endregion
  }
}
