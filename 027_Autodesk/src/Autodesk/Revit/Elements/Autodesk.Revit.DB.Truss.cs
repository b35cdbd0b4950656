/*
 * Element subclass for a truss. Construction only forwards the document access pointer and element
 * id, and the class adds no fields.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("5816BD1F-51E9-4f8e-BB9B-7139A6119AAF")]
    public class Truss : Element
    {
        internal unsafe Truss(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
