namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// Represents the type of the analytical link. Analytical links are connectivity between linked 
  /// analytical member pairs
  /// </summary>
  public class AnalyticalLinkType : ElementType
  {
    internal unsafe AnalyticalLinkType(global::AnalyticalLinkType* o, bool owned) : base(((global::ElementType*)o), owned)
    {
    }

    internal unsafe AnalyticalLinkType(global::AnalyticalLinkType* o) : base(((global::ElementType*)o))
    {
    }

		#region IDisposable Support

		/// <summary>
		/// Both branches release this class's resources first and then call the base Dispose in
		/// finally with the same flag. The ElementType part is therefore released even if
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
