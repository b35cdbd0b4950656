/*
 * FamilySymbol subclass for annotation symbol types. The constructor passes the document access
 * pointer and element id to FamilySymbol unchanged and adds no state.
 */
namespace Autodesk.Revit.Symbols
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using FamilySymbol = global::Autodesk.Revit.DB.FamilySymbol;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("A6EDA38F-8CD4-47cd-A016-022FF68A3567")]
    public class AnnotationSymbolType : FamilySymbol
    {
        internal unsafe AnnotationSymbolType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
