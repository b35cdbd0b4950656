/*
 * Wraps a native base point as an element, built from an owned or unowned native pointer or from a
 * document access handle and an element id. getNativeObjectAsBasePoint returns getBasePoint's
 * result unchanged.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit.DB
{
	public partial class BasePoint : Element
	{
		internal unsafe BasePoint(global::BasePoint* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}

		internal unsafe BasePoint(global::BasePoint* @object) : base((global::Element*)@object)
		{
		}

		internal unsafe BasePoint(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
		{
		}

		internal unsafe global::BasePoint* getNativeObjectAsBasePoint()
		{
			return this.getBasePoint();
		}
	}
}
