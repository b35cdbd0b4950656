/*
 * Element subclass that Sketch and Path3d derive from. It adds no state and only forwards the
 * document access pointer and element id.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("A8CFE7ED-FEFB-48c4-B13D-99AEAE577F82")]
    public class SketchBase : Element
    {
        internal unsafe SketchBase(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
