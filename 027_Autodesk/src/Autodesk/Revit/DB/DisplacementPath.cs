/*
 * Presents a native DisplacementPath as an Element, casting the pointer up to the Element base
 * with an optional ownership flag. On disposal the release hook runs before the base disposal.
 */
using Autodesk.Revit;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public class DisplacementPath : Element
	{
		internal unsafe DisplacementPath(global::DisplacementPath* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe DisplacementPath(global::DisplacementPath* @object)
			: base((global::Element*)@object)
		{
		}

		/// <summary>
		/// Does nothing here; an override runs before the base object is disposed.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// base.Dispose sits in finally so that an exception from the hook cannot skip it.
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
