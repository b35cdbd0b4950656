/*
 * Wraps a native global::ProjectInfo as a managed Element. It can be built from the native
 * pointer, with or without an ownership flag, or from a document access and an element id.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Manages the project settings in the Revit document.
    /// </summary>    
    public partial class ProjectInfo : Element
    {
        unsafe internal ProjectInfo(global::ProjectInfo* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        unsafe internal ProjectInfo(global::ProjectInfo* @object) : base((global::Element*)@object)
        {
        }
        unsafe internal ProjectInfo(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        { }
    }
}
