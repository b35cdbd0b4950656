/*
 * Element subclass for an annotation symbol. The constructor passes the document access pointer
 * and element id to Element unchanged and adds no state.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("F09BD497-A1D9-493d-82CF-95978B03059A")]
    public class AnnotationSymbol : Element
    {
        internal unsafe AnnotationSymbol(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
