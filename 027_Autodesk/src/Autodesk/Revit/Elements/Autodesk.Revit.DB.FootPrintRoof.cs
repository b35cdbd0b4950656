/*
 * RoofBase subclass for footprint roofs. The constructor forwards the document access pointer and
 * element id to RoofBase without adding any state.
 */
namespace Autodesk.Revit.Elements
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using RoofBase = global::Autodesk.Revit.DB.RoofBase;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("DF9F82E6-198E-4c2e-A363-A3A045161547")]
    public class FootPrintRoof : RoofBase
    {
        internal unsafe FootPrintRoof(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        {
        }
    }
}
