using System.Collections.Generic;

namespace Autodesk.Revit.DB.Analysis
{
	public partial class ValueAtPoint : ValueAtPointBase
	{
		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe ValueAtPoint(global::ValueAtPoint* @object, bool owned)
			: base((global::ValueAtPointBase*)@object, owned)
		{
		}

		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe ValueAtPoint(global::ValueAtPoint* @object)
			: base((global::ValueAtPointBase*)@object)
		{
		}

		/// <summary>
		/// Creates a new ValueAtPoint object copied from other.
		/// </summary>
		public unsafe ValueAtPoint(ValueAtPoint otherObject)
			: base((global::ValueAtPointBase*)Module1.elcq(otherObject), true)
		{
		}

		/// <summary>
		/// Creates a new ValueAtPoint.
		/// </summary>
		public unsafe ValueAtPoint(IList<double> values)
			: base((global::ValueAtPointBase*)Module1.elcq(values), true)
		{
		}

		/// <summary>
		/// Hides the base method with new, so base.Dispose still calls the base release; this one
		/// frees nothing.
		/// </summary>
		protected new virtual void ReleaseUnmanagedResources(bool disposing)
		{
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				// Base cleanup runs in finally after this step, even if it throws.
				ReleaseUnmanagedResources(disposing);
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
