/*
 * SketchBase subclass for a 3D path. Like Sketch, it only forwards the document access pointer and
 * element id.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("E1238821-CD4B-4500-82F5-DDA027A3A0E6")]
    public class Path3d : SketchBase
    {
        internal unsafe Path3d(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
