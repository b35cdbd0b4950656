/*
 * Wraps a native DeleteElements object as a FailureResolution. The pointer is cast to the native
 * base type for both base constructors, and disposal is chained to the base class.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public class DeleteElements : FailureResolution
	{
		internal unsafe DeleteElements(global::DeleteElements* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::FailureResolution*)@object, owned)
		{
		}

		internal unsafe DeleteElements(global::DeleteElements* @object) : base((global::FailureResolution*)@object)
		{
		}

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
					// Sits in finally, so FailureResolution's Dispose still runs, and still
					// disposes its weak reference, if the release step above throws.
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
