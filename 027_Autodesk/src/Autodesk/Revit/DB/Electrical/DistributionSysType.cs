using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Electrical
{
	/// <summary>
	/// Defines the characteristics for any one of a number of distribution systems such as: 3 Phase 4-Wire or 3 Phase 5-Wire.
	/// </summary>
	public class DistributionSysType : ElementType
	{
		/// <summary>
		/// Functional constructor.
		/// </summary>
		internal unsafe DistributionSysType(RbsDistributionSysType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::ElementType*)@object, owned)
		{
		}


		/// <summary>
		/// Wraps a native distribution system pointer without an explicit ownership flag; the base
		/// type decides ownership.
		/// </summary>
		internal unsafe DistributionSysType(RbsDistributionSysType* @object)
			: base((global::ElementType*)@object)
		{
		}
		
		/// <summary>
		/// Binds to a distribution system element through its document and id.
		/// </summary>
		internal unsafe DistributionSysType(global::ControlledDocAccess* doc, global::ElementId* id)
			: base(doc, id)
		{
		}
	}
}
