/*
 * Wraps a native filled region as an Element. Both constructors cast the pointer to the native
 * Element type, and one also forwards an ownership flag. Dispose runs the empty release hook and
 * then the base Dispose in a finally block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public class FilledRegion : Element
	{
		internal unsafe FilledRegion(global::FilledRegion* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe FilledRegion(global::FilledRegion* @object)
			: base((global::Element*)@object)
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
		/// The base is disposed with the same flag even if an override of the hook throws.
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
