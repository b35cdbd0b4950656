using System.Runtime.InteropServices;

using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a type that can be instantiated in a Revit document.
  /// </summary>
  public partial class InsertableObject : ElementType
  {
    #region Constructor
    /// <summary>
    /// Wraps a native element type, passing owned unchanged to ElementType.
    /// </summary>
    internal unsafe InsertableObject(global::ElementType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base(@object, owned)
    {
    }

    internal unsafe InsertableObject(global::ElementType* @object)
      : base(@object)
    {
    }
    #endregion
  }
}
