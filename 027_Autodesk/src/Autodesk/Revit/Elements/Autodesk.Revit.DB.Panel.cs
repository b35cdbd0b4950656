/*
 * Element subclass for a panel. Construction only forwards the document access pointer and element
 * id, and the class adds no fields.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("DCDCF539-A640-4c9f-B12C-C6092F2BC621")]
    public class Panel : Element
    {
        internal unsafe Panel(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
