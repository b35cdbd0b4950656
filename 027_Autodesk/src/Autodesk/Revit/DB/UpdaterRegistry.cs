/*
 * Holds either an owned native UpdaterRegistry pointer or a weak handle in m_wpRefObject.
 * getNativeObject returns the owned pointer when one is set and otherwise asks the handle.
 * Disposing passes the owned pointer to api.fjbz and then api.delete, and disposes the handle in a
 * finally so it is released even if that step throws. The non-disposing path sends the pointer to
 * api.eudx and leaves the handle alone.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.DB
{
	public partial class UpdaterRegistry : global::System.IDisposable
	{
		private readonly global::Autodesk.Revit.WeakPointerHandle5 m_wpRefObject;

		private unsafe global::UpdaterRegistry* m_pOwnedObject;

		protected virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::UpdaterRegistry* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					api.fjbz(
						ptr);
					var a1 = (void*)ptr;
					api.delete(
						a1);
				}
				else if (api.evni() != null)
				{
					global::RevitApplication* a0 = api.evni();
					ptr = m_pOwnedObject;
					global::UpdaterRegistry* a1 = ptr;
					api.eudx(
						api.evrh(
							a0),
						a1);
				}
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::UpdaterRegistry* getNativeObject()
		{
			global::UpdaterRegistry* ptr = m_pOwnedObject;
			// For example, once ReleaseUnmanagedResources has nulled m_pOwnedObject, this returns
			// whatever m_wpRefObject.getValidPtr() yields.
			return (ptr == null) ? m_wpRefObject.getValidPtr() : ptr;
		}

		internal unsafe global::UpdaterRegistry* getNativeObjectAsUpdaterRegistry()
		{
			return getNativeObject();
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					((global::System.IDisposable)(m_wpRefObject)).Dispose();
				}
			}
			else
			{
				ReleaseUnmanagedResources(false);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}
	}
}
