/*
 * Sketch deriving from SketchBase. Construction forwards the document access pointer and element
 * id and adds no state.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("84278CA0-4E34-4205-9646-648F79126EA2")]
    public class Sketch : SketchBase
    {
        internal unsafe Sketch(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
