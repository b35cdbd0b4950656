/*
 * Wraps a native hand rail pointer as a ContinuousRail. Both constructors cast the pointer to the
 * native ContinuousRail type for the base to hold, one also passing an ownership flag. Dispose
 * runs this class's empty release hook and then the base Dispose with the same flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Architecture
{
  /// <summary>
  /// The HandRail element describing a stair or railing hand rail
  /// </summary>
  public class HandRail : ContinuousRail
	{
		/// <summary>
		/// The owned flag is passed through unchanged, and this class keeps no copy of the pointer.
		/// </summary>
		internal unsafe HandRail(global::HandRail* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::ContinuousRail*)@object, owned)
		{
		}

		internal unsafe HandRail(global::HandRail* @object)
			: base((global::ContinuousRail*)@object)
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

		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// The finally block makes base.Dispose run with the same flag even if an override of
		/// ReleaseUnmanagedResources throws.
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
