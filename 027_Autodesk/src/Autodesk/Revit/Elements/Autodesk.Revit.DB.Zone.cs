/*
 * Element subclass for a zone. Construction only forwards the document access pointer and element
 * id, and the class adds no fields.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("25CA3569-508C-46b7-ABF5-44F61209A3F3")]
    public class Zone : Element
    {
        internal unsafe Zone(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
