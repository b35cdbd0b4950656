/*
 * Roof type that derives from HostObjAttributes rather than directly from Symbol. The constructor
 * forwards the document access pointer and element id and adds no state.
 */
namespace Autodesk.Revit.Symbols
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using HostObjAttributes = global::Autodesk.Revit.DB.HostObjAttributes;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("FD40F869-65FA-4462-BA37-F902FEA5DCFB")]
    public class RoofType : HostObjAttributes
    {
        internal unsafe RoofType(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
