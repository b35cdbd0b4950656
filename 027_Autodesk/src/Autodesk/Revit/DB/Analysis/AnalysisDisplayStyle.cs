/*
 * Wraps a native display-style element as a managed Element, with an empty cleanup hook that is
 * called before base disposal.
 */
namespace Autodesk.Revit.DB.Analysis
{
  /// <summary>
	/// An element that defines how to display analysis results.
	/// </summary>
	public class AnalysisDisplayStyle : Element
	{
    internal unsafe AnalysisDisplayStyle(global::AnalysisDisplayStyle* o, bool owned) : base(((global::Element*)o), owned)
    {
    }

    internal unsafe AnalysisDisplayStyle(global::AnalysisDisplayStyle* o) : base(((global::Element*)o))
    {
    }

		#region IDisposable Support

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// The hook runs first, and the finally block still calls base.Dispose with the
					// same disposing value if the hook throws.
					ReleaseUnmanagedResources(disposing);
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseUnmanagedResources(disposing);
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		/// <summary>
		/// Empty here; a subclass can override it to release its own resources before the base
		/// cleans up.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources(bool disposing)
		{
		}
		#endregion
	}
}
