/*
 * Wraps a native RbsWireInsulationType as a managed ElementType. Each constructor forwards to the
 * ElementType base, passing either the native pointer cast to global::ElementType* (with or
 * without an ownership flag) or a document access and an element id.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// An ElementType, containing information on how a Wire is insulated 
    /// </summary>  
    public class InsulationType : ElementType
    {
        unsafe internal InsulationType(RbsWireInsulationType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementType*)@object, owned)
        {
        }
        unsafe internal InsulationType(RbsWireInsulationType* @object) : base((global::ElementType*)@object)
        {
        }

        unsafe internal InsulationType(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        { }
    }
}
