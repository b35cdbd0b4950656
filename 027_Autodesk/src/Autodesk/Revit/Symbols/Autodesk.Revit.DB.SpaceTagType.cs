/*
 * FamilySymbol subclass for space tag types. The constructor forwards the document access pointer
 * and element id to FamilySymbol and adds no state.
 */
namespace Autodesk.Revit.Symbols
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FamilySymbol = global::Autodesk.Revit.DB.FamilySymbol;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("284DBC8E-5038-4f49-9954-7B8A8FF3B7F3")]
    public class SpaceTagType : FamilySymbol
    {
        internal unsafe SpaceTagType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
