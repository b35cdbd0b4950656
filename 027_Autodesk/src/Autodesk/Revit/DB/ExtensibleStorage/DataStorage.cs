/*
 * Wraps a native DataStorage object as an Element. Both constructors cast the pointer to the
 * native Element type, and the two-argument form also forwards the owned flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
	public class DataStorage : Element
	{
		internal unsafe DataStorage(global::DataStorage* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
		{
		}

		internal unsafe DataStorage(global::DataStorage* @object) : base((global::Element*)@object)
		{
		}

		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Each branch runs the local release step first, then the base Dispose with the same
			// flag; the base call is in finally so it runs even when that step throws.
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
