/*
 * FamilySymbol subclass for room tag types. The constructor forwards the document access pointer
 * and element id to FamilySymbol and adds no state.
 */
namespace Autodesk.Revit.Symbols
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FamilySymbol = global::Autodesk.Revit.DB.FamilySymbol;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("FEF207A3-0247-4ce2-8A3F-C9BBD553545F")]
    public class RoomTagType : FamilySymbol
    {
        internal unsafe RoomTagType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
