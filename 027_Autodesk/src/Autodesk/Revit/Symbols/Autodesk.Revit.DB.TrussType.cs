/*
 * Symbol subclass for truss types. Construction forwards the document access pointer and element
 * id and adds no state.
 */
namespace Autodesk.Revit.Symbols
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("E7BA9C7B-D08C-4229-9043-A8266EA97E59")]
    public class TrussType : Symbol
    {
        internal unsafe TrussType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
