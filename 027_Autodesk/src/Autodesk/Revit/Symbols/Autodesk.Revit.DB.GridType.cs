/*
 * Grid type deriving from LineAndTextAttrSymbol. Construction forwards the document access pointer
 * and element id and adds no state.
 */
namespace Autodesk.Revit.Symbols
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("F74464C8-7E16-4a30-9CE0-33CAEEBF0803")]
    public class GridType : LineAndTextAttrSymbol
    {
        internal unsafe GridType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
