/*
 * RoofBase subclass for extrusion roofs. The constructor forwards the document access pointer and
 * element id to RoofBase without adding any state.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using RoofBase = global::Autodesk.Revit.DB.RoofBase;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("6D770476-FC0D-4f57-84E7-B091DB25DD5E")]
    public class ExtrusionRoof : RoofBase
    {
        internal unsafe ExtrusionRoof(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
