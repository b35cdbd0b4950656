/*
 * Presents a native DividedPath as an Element, passing the pointer up to the Element base with an
 * optional ownership flag. Disposal calls the release hook and then the base disposal.
 */
using Autodesk.Revit;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public class DividedPath : Element
	{
		internal unsafe DividedPath(global::DividedPath* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe DividedPath(global::DividedPath* @object)
			: base((global::Element*)@object)
		{
		}

		/// <summary>
		/// Empty extension point, called by Dispose ahead of base.Dispose.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// try/finally keeps base disposal running even if the hook throws.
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
