/*
 * Holds either an owned native WorksharingUtils pointer or a WorksharingUtilsHandle.
 * getNativeObject returns the owned pointer and otherwise uses the handle's getValidPtr, which
 * validates before returning. Disposing passes the owned pointer to api.fjjt and then api.delete,
 * and disposes the handle in a finally. The non-disposing path hands the pointer to api.eurv when
 * api.evni() is non-null, and leaves the handle undisposed.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.DB
{
	public class WorksharingUtils : global::System.IDisposable
	{
		private readonly global::Autodesk.Revit.WorksharingUtilsHandle m_wpRefObject;

		private unsafe global::WorksharingUtils* m_pOwnedObject;

		protected virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::WorksharingUtils* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					api.fjjt(
						ptr);
					var a1 = (void*)ptr;
					api.delete(
						a1);
				}
				else if (api.evni() != null)
				{
					global::RevitApplication* a0 = api.evni();
					ptr = m_pOwnedObject;
					global::WorksharingUtils* a1 = ptr;
					api.eurv(
						api.evrh(
							a0),
						a1);
				}
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::WorksharingUtils* getNativeObject()
		{
			global::WorksharingUtils* ptr = m_pOwnedObject;
			// With no owned pointer, for example after release, the result comes from
			// m_wpRefObject.getValidPtr(), which runs both validation calls.
			return (ptr == null) ? m_wpRefObject.getValidPtr() : ptr;
		}

		internal unsafe global::WorksharingUtils* getNativeObjectAsWorksharingUtils()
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
