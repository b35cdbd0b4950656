/*
 * FamilySymbol subclass for area tag types. The constructor forwards the document access pointer
 * and element id to FamilySymbol and adds no state.
 */
namespace Autodesk.Revit.Symbols
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FamilySymbol = global::Autodesk.Revit.DB.FamilySymbol;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("3CA818A9-8EF8-4D67-B079-1FBD19C5A553")]
    public class AreaTagType : FamilySymbol
    {
        internal unsafe AreaTagType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
