/*
 * Symbol subclass for beam system types. Construction forwards the document access pointer and
 * element id and adds no state.
 */
namespace Autodesk.Revit.Symbols
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("9F133549-7A7E-4f00-B64E-975A06DEE81A")]
    public class BeamSystemType : Symbol
    {
        internal unsafe BeamSystemType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
