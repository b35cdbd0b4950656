/*
 * Wraps a native UpdaterId pointer that is released at most once. Dispose() calls Dispose(true)
 * and then suppresses finalization. With disposing true, the pointer goes to api.fjbh. With false,
 * it goes to api.euds together with api.evrh of api.evni(), and that step is skipped when
 * api.evni() returns null.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.DB
{
	public partial class UpdaterId : global::System.IDisposable
	{
		private unsafe global::UpdaterId* m_pOwnedObject;

		protected virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::UpdaterId* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					var a0 = (void*)ptr;
					api.fjbh(
						a0);
				}
				else if (api.evni() != null)
				{
					global::RevitApplication* a0 = api.evni();
					ptr = m_pOwnedObject;
					global::UpdaterId* a1 = ptr;
					api.euds(
						api.evrh(
							a0),
						a1);
				}
				// Cleared on both paths, so a repeated Dispose finds null and does nothing.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::UpdaterId* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::UpdaterId* getNativeObjectAsUpdaterId()
		{
			return getNativeObject();
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanagedResources(true);
				return;
			}
			ReleaseUnmanagedResources(false);
		}

		public void Dispose()
		{
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}
	}
}
