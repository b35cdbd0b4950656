/*
 * Wraps a native DirectShape pointer as an Element by passing it to the Element base, with or
 * without an ownership flag. Disposal first runs this class's release hook and then the base
 * disposal, in that order.
 */
using Autodesk.Revit;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public partial class DirectShape : Element
	{
		internal unsafe DirectShape(global::DirectShape* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe DirectShape(global::DirectShape* @object)
			: base((global::Element*)@object)
		{
		}

		/// <summary>
		/// Empty here; Dispose calls it before base.Dispose, so a derived type can free its own
		/// resources while the base object is still intact.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally block makes sure base.Dispose still runs if the release hook throws.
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
