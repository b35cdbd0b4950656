using Autodesk.Revit.DB;
namespace Autodesk.Revit.DB.Structure
{
	/// <summary>
	/// This is a stick.
	/// </summary>
	public partial class AnalyticalModelStick : AnalyticalModel
	{
		/// <summary>
		/// Has no resources of its own. All release work is done by the AnalyticalModel base.
		/// </summary>
		private void _Dispose()
		{
			ReleaseUnmanagedResources(true);
		}
		private void _Finalize()
		{
			ReleaseUnmanagedResources(false);
		}
		/// <summary>
		/// The protected method to release unmanaged resources.
		/// </summary>
		/// <param name="disposing">Indicates whether it is called explicitly from user code or by runtime.</param>
		protected virtual void ReleaseUnmanagedResources(bool disposing)
		{
		}
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// The base Dispose runs in finally on both paths, so the base releases its native
			// object even if this level throws.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
					// This return still runs the finally block first. It only prevents the
					// finalizer branch below from also running.
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			try
			{
				this.ReleaseUnmanagedResources(false);
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
