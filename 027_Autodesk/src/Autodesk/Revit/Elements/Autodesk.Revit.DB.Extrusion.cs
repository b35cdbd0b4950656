/*
 * Extrusion form deriving from GenericForm. Construction forwards the document access pointer and
 * element id and adds no state.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("A9DDCB39-4F1A-4ec3-AF2C-2CCB3521C415")]
    public class Extrusion : GenericForm
    {
        internal unsafe Extrusion(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
