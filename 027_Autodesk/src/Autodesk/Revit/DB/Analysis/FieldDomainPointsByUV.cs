using System.Collections.Generic;

namespace Autodesk.Revit.DB.Analysis
{
	public partial class FieldDomainPointsByUV : FieldDomainPoints
	{
		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe FieldDomainPointsByUV(global::FieldDomainPointsByUV* @object, bool owned)
			: base((global::FieldDomainPoints*)@object, owned)
		{
		}

		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe FieldDomainPointsByUV(global::FieldDomainPointsByUV* @object)
			: base((global::FieldDomainPoints*)@object)
		{
		}

		/// <summary>
		/// Creates a new FieldDomainPointsByUV.
		/// </summary>
		public unsafe FieldDomainPointsByUV(IList<Autodesk.Revit.DB.UV> points, ICollection<double> uCoordinates, ICollection<double> vCoordinates)
			: base((global::FieldDomainPoints*)Module1.elcb(points, uCoordinates, vCoordinates), true)
		{
		}

		/// <summary>
		/// Creates a new FieldDomainPointsByUV.
		/// </summary>
		public unsafe FieldDomainPointsByUV(IList<Autodesk.Revit.DB.UV> points)
			: base((global::FieldDomainPoints*)Module1.elcb(points), true)
		{
		}

		/// <summary>
		/// Declared new, not override, so base.Dispose never reaches this empty method.
		/// </summary>
		protected new virtual void ReleaseUnmanagedResources(bool disposing)
		{
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				// The base releases the native object in finally even if this step throws.
				ReleaseUnmanagedResources(disposing);
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
