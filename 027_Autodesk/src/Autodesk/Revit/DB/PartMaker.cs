/*
 * Wraps a native PartMaker object as an Element. Both constructors cast the pointer to the native
 * Element type, and disposal is chained so the local release step runs before the base Dispose.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public class PartMaker : Element
	{
		internal unsafe PartMaker(global::PartMaker* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}

		internal unsafe PartMaker(global::PartMaker* @object) : base((global::Element*)@object)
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
					// In finally so the Element cleanup runs even if the release step throws.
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
