/*
 * Element subclass for a mullion. Construction only forwards the document access pointer and
 * element id, and the class adds no fields.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("570024C5-6BDF-4628-8D20-185EE096E44A")]
    public class Mullion : Element
    {
        internal unsafe Mullion(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
