/*
 * Wraps a native DBViewType object as an ElementType. Both constructors cast the pointer to the
 * native ElementType, and the two-argument form forwards the owned flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public class ViewFamilyType : ElementType
	{
		internal unsafe ViewFamilyType(DBViewType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned)
		{
		}

		internal unsafe ViewFamilyType(DBViewType* @object) : base((global::ElementType*)@object)
		{
		}

		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Each branch runs the local release step, empty here, and then the ElementType
			// Dispose with the same flag; the base call is in finally so it runs even if that step
			// throws.
			if (disposing)
			{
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
