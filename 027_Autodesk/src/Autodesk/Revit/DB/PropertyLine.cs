/*
 * Wraps a native Property object as an element, built from an owned or unowned pointer or from a
 * document access handle and an element id. All three constructors only forward to Element.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit.DB
{
	public class PropertyLine : Element
	{
		internal unsafe PropertyLine(Property* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}

		internal unsafe PropertyLine(Property* @object) : base((global::Element*)@object)
		{
		}

		internal unsafe PropertyLine(global::ControlledDocAccess* doc, global::ElementId* id) : base(doc, id)
		{
		}
	}
}
