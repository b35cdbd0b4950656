/*
 * Revolution form deriving from GenericForm. Construction forwards the document access pointer and
 * element id and adds no state.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("0FD3C0B1-2A8F-4431-8318-8CBF59B5A83D")]
    public class Revolution : GenericForm
    {
        internal unsafe Revolution(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
