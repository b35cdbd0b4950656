/*
 * Subclass for an insulation type that derives directly from Element, not from Symbol. The
 * constructor only forwards the document access pointer and element id.
 */
namespace Autodesk.Revit.CYVEVIA
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Element = global::Autodesk.Revit.DB.Element;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("DD811A5A-38D2-4aa7-A20A-1C2656027C69")]
    public class InsulationType : Element
    {
        internal unsafe InsulationType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
