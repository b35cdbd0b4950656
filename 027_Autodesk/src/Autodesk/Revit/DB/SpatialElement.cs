/*
 * Wraps a native RoomElem as an element through three constructors: an owned pointer, an unowned
 * pointer, or a document access handle with an element id. Each one forwards to Element.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit.DB
{
	public partial class SpatialElement : Element
	{
		internal unsafe SpatialElement(RoomElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}

		internal unsafe SpatialElement(RoomElem* @object) : base((global::Element*)@object)
		{
		}

		internal unsafe SpatialElement(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
		{
		}
	}
}
