using System.Collections.Generic;

namespace Autodesk.Revit.DB.Analysis
{
	public partial class FieldDomainPointsByXYZ : FieldDomainPoints
	{
		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe FieldDomainPointsByXYZ(global::FieldDomainPointsByXYZ* @object, bool owned)
			: base((global::FieldDomainPoints*)@object, owned)
		{
		}

		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe FieldDomainPointsByXYZ(global::FieldDomainPointsByXYZ* @object)
			: base((global::FieldDomainPoints*)@object)
		{
		}

		/// <summary>
		/// Creates a new FieldDomainPointsByXYZ.
		/// </summary>
		public unsafe FieldDomainPointsByXYZ(IList<Autodesk.Revit.DB.XYZ> points)
			: base((global::FieldDomainPoints*)Module1.elce(points), true)
		{
		}

		/// <summary>
		/// A new, empty method that hides the base version; base.Dispose still runs the base
		/// release.
		/// </summary>
		protected new virtual void ReleaseUnmanagedResources(bool disposing)
		{
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				// Base cleanup runs in finally whatever happens here.
				ReleaseUnmanagedResources(disposing);
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
