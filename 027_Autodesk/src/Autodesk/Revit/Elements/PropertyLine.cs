/*
 * Element subclass that only forwards the document-access and element-id pointers to Element;
 * BuildingSiteExportOptions uses the DB type instead.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Elements
{
    using Element = global::Autodesk.Revit.DB.Element;
    [Guid("5267161C-E73C-4d19-B02A-1E891AE465B8")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class PropertyLine : Element
    {
        internal unsafe PropertyLine(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id) { }
    }
}
