using System.Collections.Generic;

namespace Autodesk.Revit.DB.Analysis
{
	public partial class VectorAtPoint : ValueAtPointBase
	{
		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe VectorAtPoint(global::VectorAtPoint* @object, bool owned)
			: base((global::ValueAtPointBase*)@object, owned)
		{
		}

		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe VectorAtPoint(global::VectorAtPoint* @object)
			: base((global::ValueAtPointBase*)@object)
		{
		}

		/// <summary>
		/// Creates a new VectorAtPoint object copied from other.
		/// </summary>
		public unsafe VectorAtPoint(VectorAtPoint otherObject)
			: base((global::ValueAtPointBase*)Module1.elcs(otherObject), true)
		{
		}

		/// <summary>
		/// Creates a new VectorAtPoint.
		/// </summary>
		public unsafe VectorAtPoint(IList<Autodesk.Revit.DB.XYZ> vectors)
			: base((global::ValueAtPointBase*)Module1.elcs(vectors), true)
		{
		}

		/// <summary>
		/// An empty method that hides the base one; it is not an override.
		/// </summary>
		protected new virtual void ReleaseUnmanagedResources(bool disposing)
		{
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				// Base release in finally runs even if this step throws.
				ReleaseUnmanagedResources(disposing);
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
