/*
 * Wraps a native DefaultDivideSettings pointer as an Element. Both constructors cast the pointer
 * to the native Element type for the base, and disposal is chained so this level's release step
 * runs before the base cleanup.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public class DefaultDivideSettings : Element
	{
		internal unsafe DefaultDivideSettings(global::DefaultDivideSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}

		internal unsafe DefaultDivideSettings(global::DefaultDivideSettings* @object) : base((global::Element*)@object)
		{
		}

		/// <summary>
		/// Empty here, so disposal at this level reduces to the base call with the same flag.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					// Sits in finally, so the Element cleanup still runs if the release step above
					// throws.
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
