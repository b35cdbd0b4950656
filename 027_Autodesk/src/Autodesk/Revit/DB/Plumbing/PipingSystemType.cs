/*
 * Dispose passes its flag to an empty ReleaseUnmanagedResources hook and then, in a finally block,
 * to the CYVEVIASystemType base. The base's cleanup therefore runs even if an override of the hook
 * throws.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Plumbing
{
	/// <summary>
	/// Adds no native state of its own; the CYVEVIASystemType base owns the wrapped object.
	/// </summary>
	public partial class PipingSystemType : CYVEVIASystemType
	{
		private void OnDestroy()
		{
			ReleaseUnmanagedResources(true);
		}

		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Empty here; a derived class overrides it to release its own state before the base is
		/// disposed.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
			else
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					base.Dispose(true);
				}
			}
		}
	}
}
