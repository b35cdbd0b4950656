/*
 * Element subclass that GenericForm, and through it Blend, Extrusion, Revolution and Sweep, derive
 * from. It only forwards the document access pointer and element id.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("35D2EFA4-6F35-4390-A012-EA981734B6B3")]
    public class CombinableElement : Element
    {
        internal unsafe CombinableElement(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
