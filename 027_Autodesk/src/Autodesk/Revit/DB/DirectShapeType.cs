/*
 * Wraps a native DirectShapeType pointer as an ElementType, forwarding the pointer and optional
 * ownership flag to the base. Dispose calls the release hook first and then base disposal.
 */
using Autodesk.Revit;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public partial class DirectShapeType : ElementType
	{
		internal unsafe DirectShapeType(global::DirectShapeType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::ElementType*)@object, owned)
		{
		}

		internal unsafe DirectShapeType(global::DirectShapeType* @object)
			: base((global::ElementType*)@object)
		{
		}

		/// <summary>
		/// No extra resources are held at this level; overriding types add their own cleanup here.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// try/finally makes sure base.Dispose runs even when the hook throws.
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
