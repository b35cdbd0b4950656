/*
 * Blend form in the chain Blend, GenericForm, CombinableElement, Element. Construction only
 * forwards the document access pointer and element id.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("7F9E59E7-1B48-41bc-930A-1A6971064B3B")]
    public class Blend : GenericForm
    {
        internal unsafe Blend(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
