/*
 * FamilySymbol subclass for mullion types. The constructor forwards the document access pointer
 * and element id to FamilySymbol and adds no state.
 */
namespace Autodesk.Revit.Symbols
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FamilySymbol = global::Autodesk.Revit.DB.FamilySymbol;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("DF22B216-4E35-4783-B1DE-F8F8E36F5300")]
    public class MullionType : FamilySymbol
    {
        internal unsafe MullionType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
