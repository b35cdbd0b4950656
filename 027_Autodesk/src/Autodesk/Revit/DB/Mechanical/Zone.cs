/*
 * Wraps a native ZoneElement as a managed Element. It can be built from the native pointer, with
 * or without an ownership flag, or from a document access and an element id.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.Mechanical
{
    public class Zone : Element
    {
        unsafe internal Zone(ZoneElement* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        unsafe internal Zone(ZoneElement* @object) : base((global::Element*)@object)
        {
        }

        unsafe internal Zone(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        { }
    }
}
