/*
 * Adds a checked downcast and the standard release chain to the 3D view wrapper. getDBView3d
 * returns the underlying element as a DBView3d only when Module1.evhv accepts it against the
 * runtime class from Module1.evzx; otherwise it returns null. Dispose runs the empty release hook
 * before base.Dispose with the same flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit.DB
{
	public partial class View3D : View
	{
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		internal unsafe DBView3d* getDBView3d()
		{
			AObject* element = (AObject*)this.getElement();
			if (element != null)
			{
				ARuntimeClass* runtimeClass = Module1.evzx();
				if (Module1.evhv(element, runtimeClass))
				{
					return (DBView3d*)element;
				}
			}
			return null;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseOnDispose();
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
					this.ReleaseOnFinalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		private void ReleaseOnDispose()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void ReleaseOnFinalize()
		{
			this.ReleaseUnmanagedResources(false);
		}
	}
}
