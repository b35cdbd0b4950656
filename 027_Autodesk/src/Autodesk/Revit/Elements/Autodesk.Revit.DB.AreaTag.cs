/*
 * Element subclass for an area tag. Construction only forwards the document access pointer and
 * element id, and the class adds no fields.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("F86DFBD1-746D-431F-91EB-9EA240357660")]
    public class AreaTag : Element
    {
        internal unsafe AreaTag(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
