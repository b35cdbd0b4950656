/*
 * Wraps a native export options object and disposes it in two phases. Dispose first calls a
 * per-class release hook, which is empty here. Then, inside a finally block, it passes the same
 * disposing flag to the base class, so the base always runs. The two internal constructors adopt a
 * native pointer, one of them with an explicit ownership flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit.DB
{
	public partial class ACADExportOptions : BaseExportOptions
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

		internal unsafe ACADExportOptions(global::ACADExportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::BaseExportOptions*)@object, owned)
		{
		}

		internal unsafe ACADExportOptions(global::ACADExportOptions* @object) : base((global::BaseExportOptions*)@object)
		{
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
