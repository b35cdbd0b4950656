/*
 * Shared base of Blend, Extrusion, Revolution and Sweep, and itself a CombinableElement. It adds
 * nothing beyond forwarding the document access pointer and element id.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("4F46029D-6FE1-4aaa-B836-EDEA9395A41D")]
    public class GenericForm : CombinableElement
    {
        internal unsafe GenericForm(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
