/*
 * Wraps native DGN export settings using the same release chain as ACADExportOptions: the empty
 * release hook runs, then base.Dispose with the same flag in a finally block. Both public
 * constructors get their native object from Module1.ehaa and pass true for ownership, so this
 * wrapper is marked as owning it.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit.DB
{
	public class DGNExportOptions : BaseExportOptions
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

		internal unsafe DGNExportOptions(global::DGNExportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::BaseExportOptions*)@object, owned)
		{
		}

		internal unsafe DGNExportOptions(global::DGNExportOptions* @object) : base((global::BaseExportOptions*)@object)
		{
		}

		/// <summary>
		/// The copy constructor passes the source wrapper itself to Module1.ehaa, not its
		/// individual settings.
		/// </summary>
		public unsafe DGNExportOptions(DGNExportOptions option) : base((global::BaseExportOptions*)Module1.ehaa(option), true)
		{
		}

		public unsafe DGNExportOptions() : base((global::BaseExportOptions*)Module1.ehaa(), true)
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
