/*
 * Adds the two-phase dispose on top of ACADExportOptions. The empty release hook runs first, then
 * base.Dispose with the same flag inside a finally, so the base class releases its state even if
 * the hook throws.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit.DB
{
	public partial class DWGExportOptions : ACADExportOptions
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
