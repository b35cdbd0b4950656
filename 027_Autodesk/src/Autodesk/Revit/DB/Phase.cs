/*
 * Wraps a native ProjectPhase as a Phase element. It is built from a native pointer or from a
 * document access handle plus an element id, and getPhase returns the native pointer.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a Phase in a Revit model.
  /// </summary>
  public partial class Phase : Element
  {
    /// <summary>
    /// The owned flag is passed to the Element base along with the pointer.
    /// </summary>
    internal unsafe Phase(ProjectPhase* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
    {
    }

    internal unsafe Phase(ProjectPhase* @object) : base((global::Element*)@object)
    {
    }

    internal unsafe Phase(global::ControlledDocAccess* doc, global::ElementId* id)
       : base(doc, id)
    {
    }

    internal unsafe ProjectPhase* getNativeObjectAsProjectPhase()
    {
       return this.getPhase();
    }
  }
}
