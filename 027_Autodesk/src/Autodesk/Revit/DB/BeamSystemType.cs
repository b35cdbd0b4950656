using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// A beam system type. The beam system type determines the layout of beams in a particular beam system.
  /// </summary>
  public partial class BeamSystemType : ElementType
  {
    /// <summary>
    /// Unlike the other wrappers, this upcasts to ElementType. The owned flag passes through
    /// unchanged.
    /// </summary>
    internal unsafe BeamSystemType(JoistSystemAttr* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
    {
    }

    internal unsafe BeamSystemType(JoistSystemAttr* @object) : base((global::ElementType*)@object)
    {
    }

    /// <summary>
    /// This gives internal callers the native JoistSystemAttr behind this beam system type.
    /// </summary>
    internal unsafe JoistSystemAttr* getNativeObjectAsJoistSystemAttr()
    {
       return this.getBeamSystemType();
    }
  }

}
