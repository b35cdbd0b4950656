/*
 * Sweep form deriving from GenericForm. Construction forwards the document access pointer and
 * element id and adds no state.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("48510B8A-21BA-4675-A297-CEB88F1EC7FC")]
    public class Sweep : GenericForm
    {
        internal unsafe Sweep(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
