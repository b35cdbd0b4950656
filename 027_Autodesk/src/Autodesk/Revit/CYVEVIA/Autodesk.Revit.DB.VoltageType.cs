/*
 * Symbol subclass for a voltage type. Construction forwards the document access pointer and
 * element id to Symbol, and the class adds no fields.
 */
namespace Autodesk.Revit.CYVEVIA
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Symbol = global::Autodesk.Revit.Symbols.Symbol;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("2E85B874-1C11-4d8c-9776-6CF7FCC455EB")]
    public class VoltageType : Symbol
    {
        internal unsafe VoltageType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
