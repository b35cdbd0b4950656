/*
 * Wraps a native GridChain pointer as an Element, casting it to the native Element type for the
 * base. Dispose runs the empty hook, then base.Dispose with the same flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public class MultiSegmentGrid : Element
	{
		/// <summary>
		/// The native type is GridChain, not a type named after this class; the owned flag goes to
		/// the base unchanged.
		/// </summary>
		internal unsafe MultiSegmentGrid(GridChain* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe MultiSegmentGrid(GridChain* @object)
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
		/// base.Dispose runs from finally whatever the hook does.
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
