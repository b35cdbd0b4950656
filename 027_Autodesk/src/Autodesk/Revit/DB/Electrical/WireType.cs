using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.Electrical
{
    /// <summary>
    /// An ElementType, containing information on how a Wire is insulated and conduited.
    /// </summary>
    public class WireType : ElementType
    {
        /// <summary>
        /// The native wire type is passed up as its ElementType base; owned is forwarded unchanged.
        /// </summary>
        unsafe internal WireType(RbsWireType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementType*)@object, owned)
        {
        }

        unsafe internal WireType(RbsWireType* @object) : base((global::ElementType*)@object)
        {
        }
        /// <summary>
        /// Builds the wrapper from a document access and element id rather than a native pointer.
        /// </summary>
        unsafe internal WireType(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
        { }
    }
}
