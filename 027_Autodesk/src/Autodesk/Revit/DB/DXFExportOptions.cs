/*
 * Follows the same dispose chain as its ACADExportOptions base. The release hook for this class
 * does nothing, and base.Dispose always receives the caller's flag from a finally block, whether
 * the hook returns or throws.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit.DB
{
	public partial class DXFExportOptions : ACADExportOptions
	{
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseOnDispose();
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
					this.ReleaseOnFinalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		private void ReleaseOnDispose()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void ReleaseOnFinalize()
		{
			this.ReleaseUnmanagedResources(false);
		}
	}
}
