/*
 * Exposes a native InitialViewSettings as an Element. The Element base owns and releases the
 * pointer, and this class only chains its empty release hook into the base Dispose.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public class StartingViewSettings : Element
	{
		internal unsafe StartingViewSettings(InitialViewSettings* @object, [MarshalAs(UnmanagedType.U1)]bool owned)
			: base((global::Element*)@object, owned)
		{
		}

		internal unsafe StartingViewSettings(InitialViewSettings* @object)
			: base((global::Element*)@object)
		{
		}

		protected new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					// In finally so the Element base disposes even if the hook throws.
					base.Dispose(true);
				}
				return;
			}
			try
			{
				this.ReleaseUnmanagedResources(false);
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
