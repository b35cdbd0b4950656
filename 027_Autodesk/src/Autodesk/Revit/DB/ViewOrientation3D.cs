/*
 * Owns one native ViewOrientation3D through m_pOwnedObject. An explicit Dispose deletes it
 * directly and suppresses finalization. The finalizer path instead hands it to Module1.ehpx, and
 * only when Module1.evni returns non-null. In both cases the field is then cleared, so a second
 * release finds null and does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit.DB
{
	public partial class ViewOrientation3D : IDisposable
	{
		private unsafe global::ViewOrientation3D* m_pOwnedObject;

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ViewOrientation3D* ptr = this.m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					Module1.delete((void*)ptr);
				}
				else
				{
					if (Module1.evni() != null)
					{
						Module1.ehpx(Module1.evrh(Module1.evni()), this.m_pOwnedObject);
					}
				}
				this.m_pOwnedObject = null;
			}
		}

		private protected unsafe global::ViewOrientation3D* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

		internal unsafe global::ViewOrientation3D* getNativeObjectAsViewOrientation3D()
		{
			return this.m_pOwnedObject;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseOnDispose();
			}
			else
			{
				this.ReleaseOnFinalize();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			// Tells the runtime not to finalize this instance, because its native object has
			// already been released.
			GC.SuppressFinalize(this);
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
