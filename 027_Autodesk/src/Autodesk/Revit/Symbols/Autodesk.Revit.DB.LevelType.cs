/*
 * Symbol subclass for level types. Construction forwards the document access pointer and element
 * id and adds no state.
 */
namespace Autodesk.Revit.Symbols
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("126647C3-F518-4c5e-A6E4-D353DD9BBBEC")]
    public class LevelType : Symbol
    {
        internal unsafe LevelType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
