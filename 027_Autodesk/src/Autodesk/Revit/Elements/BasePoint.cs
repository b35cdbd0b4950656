/*
 * Element subclass whose internal unsafe constructor only forwards the document-access and
 * element-id pointers to the Element base.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Elements
{
    using Element = global::Autodesk.Revit.DB.Element;
    [Guid("426E7E59-DDCB-4e9a-9BF1-5AF7189332C9")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class BasePoint : Element
    {
        internal unsafe BasePoint(ControlledDocAccess* doc, global::ElementId* id) : base(doc, id) { }
    }
}
