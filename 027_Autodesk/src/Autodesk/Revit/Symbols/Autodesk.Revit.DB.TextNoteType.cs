/*
 * Text note type deriving from TextElementType. Construction forwards the document access pointer
 * and element id and adds no state.
 */
namespace Autodesk.Revit.Symbols
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("5027ABB2-0254-495d-9FAB-2FF1AF76CB99")]
    public class TextNoteType : TextElementType
    {
        internal unsafe TextNoteType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
