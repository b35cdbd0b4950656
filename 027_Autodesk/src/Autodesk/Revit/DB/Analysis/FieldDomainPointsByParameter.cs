using System.Collections.Generic;

namespace Autodesk.Revit.DB.Analysis
{
	public partial class FieldDomainPointsByParameter : FieldDomainPoints
	{
		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe FieldDomainPointsByParameter(global::FieldDomainPointsByParameter* @object, bool owned)
			: base((global::FieldDomainPoints*)@object, owned)
		{
		}

		/// <summary>
		/// Constructs a wrapper around native C++ object. Only used internally.
		/// </summary>
		internal unsafe FieldDomainPointsByParameter(global::FieldDomainPointsByParameter* @object)
			: base((global::FieldDomainPoints*)@object)
		{
		}

		/// <summary>
		/// Creates a new FieldDomainPointsByParameter.
		/// </summary>
		public unsafe FieldDomainPointsByParameter(IList<double> points)
			: base((global::FieldDomainPoints*)Module1.elca(points), true)
		{
		}

		/// <summary>
		/// Hides the base method with new, so base.Dispose still calls the base class version; this
		/// one frees nothing.
		/// </summary>
		protected new virtual void ReleaseUnmanagedResources(bool disposing)
		{
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				// Derived cleanup first, then the base releases the shared native object in
				// finally, even if this step throws.
				ReleaseUnmanagedResources(disposing);
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
