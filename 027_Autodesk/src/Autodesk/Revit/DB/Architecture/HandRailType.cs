/*
 * Wraps a native hand rail type as a ContinuousRailType, casting the pointer to the base native
 * type so the base holds it. Dispose calls the release hook, empty here, and then the base Dispose
 * inside a finally block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Architecture
{
  public class HandRailType : ContinuousRailType
	{
		internal unsafe HandRailType(global::HandRailType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::ContinuousRailType*)@object, owned)
		{
		}

		internal unsafe HandRailType(global::HandRailType* @object)
			: base((global::ContinuousRailType*)@object)
		{
		}

		private void OnDestroy()
		{
			ReleaseUnmanagedResources(true);
		}

		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Empty hook for derived classes, run before base.Dispose is called with the same flag.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// Both branches differ only in the flag passed on, and the base is always disposed after
		/// the hook.
		/// </summary>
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
