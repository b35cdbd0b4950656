using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a geometric level in a Revit model. 
  /// A level measures a distance from an absolute surface, such as sea level. 
  /// A typical use of levels is to indicate the height of floors and roofs within a building. 
  /// </summary>
  public partial class Level : Element
  {
    /// <summary>
    /// The owned flag passes straight to Element, and the native Level pointer is upcast to Element
    /// for the base.
    /// </summary>
    internal unsafe Level(global::Level* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
    {
    }

    internal unsafe Level(global::Level* @object) : base((global::Element*)@object)
    {
    }

    internal unsafe Level(global::ControlledDocAccess* doc, global::ElementId* id)
       : base(doc, id)
    {
    }

    /// <summary>
    /// Sets the LevelType property.
    /// </summary>
    public LevelType LevelType
    {
       // This property is write-only. The message is the error reported when the given type is
       // rejected for this level.
       set
       {
          setElementType(value, "Level type is not valid for this level.");
       }
    }

    /// <summary>
    /// This gives internal callers the native Level behind this wrapper, obtained through getLevel.
    /// </summary>
    internal unsafe global::Level* getNativeObjectAsLevel()
    {
       return this.getLevel();
    }
  }
}
