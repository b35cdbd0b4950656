using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Electrical
{
	/// <summary>
	/// Defines the characteristics for a range of voltages.
	/// </summary>
	public class VoltageType : ElementType
	{
		/// <summary>
		/// Functional constructor.
		/// </summary>
		internal unsafe VoltageType(RbsVoltageType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::ElementType*)@object, owned)
		{
		}

		/// <summary>
		/// Wraps a native voltage type pointer, leaving ownership to the base type's default for
		/// this overload.
		/// </summary>
		internal unsafe VoltageType(RbsVoltageType* @object)
			: base((global::ElementType*)@object)
		{
		}
		
		/// <summary>
		/// Binds to an element by document and id rather than by a native pointer.
		/// </summary>
		internal unsafe VoltageType(global::ControlledDocAccess* doc, global::ElementId* id)
			: base(doc, id)
		{
		}
	}
}
