/*
 * Wraps native FilledRegionAttributes as a LineAndTextAttrSymbol. The constructors cast the
 * pointer to that base native type, with or without an ownership flag. Dispose runs the empty
 * hook, then the base Dispose.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public class FilledRegionType : LineAndTextAttrSymbol
	{
		/// <summary>
		/// The pointer's native type is FilledRegionAttributes, which is cast to the native
		/// LineAndTextAttrSymbol the base expects.
		/// </summary>
		internal unsafe FilledRegionType(FilledRegionAttributes* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::LineAndTextAttrSymbol*)@object, owned)
		{
		}

		internal unsafe FilledRegionType(FilledRegionAttributes* @object)
			: base((global::LineAndTextAttrSymbol*)@object)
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
		/// The finally block keeps base.Dispose running if the hook throws.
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
