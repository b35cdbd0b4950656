/*
 * Element subclass for a space tag. Construction only forwards the document access pointer and
 * element id, and the class adds no fields.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("206EBCBC-0CFA-4779-8204-F3750183166E")]
    public class SpaceTag : Element
    {
        internal unsafe SpaceTag(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
