namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// An element that represents the analytical model that are linked to Revit
  /// and external APIs.
  /// </summary>
  public class AnalyticalLink : Element
  {
    internal unsafe AnalyticalLink(global::AnalyticalLink* o, bool owned) : base(((global::Element*)o), owned)
    {
    }

    internal unsafe AnalyticalLink(global::AnalyticalLink* o) : base(((global::Element*)o))
    {
    }

		#region IDisposable Support

		/// <summary>
		/// Both branches release this class's resources first and then call the base Dispose in
		/// finally with the same flag. The Element part is therefore released even if
		/// ReleaseUnmanagedResources throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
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

		protected virtual void ReleaseUnmanagedResources(bool disposing)
		{
		}

		#endregion
  }
}
