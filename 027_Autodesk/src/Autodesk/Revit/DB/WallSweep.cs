/*
 * Presents a native WallSweep as a HostObject by casting its pointer to HostObj* for the base
 * constructors, with or without the owned flag. The Dispose override first runs this class's
 * ReleaseUnmanagedResources, which is empty here. It then calls base.Dispose with the same flag
 * inside a finally, so base cleanup runs even if the first step throws.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.DB
{
	public class WallSweep : global::Autodesk.Revit.DB.HostObject
	{
		internal unsafe WallSweep(global::WallSweep* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
			: base((global::HostObj*)@object, owned)
		{
		}

		internal unsafe WallSweep(global::WallSweep* @object)
			: base((global::HostObj*)@object)
		{
		}

		protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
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
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
