/*
 * Wraps a native load data object, reached through a pointer it owns or, when that pointer is
 * null, through a weak reference whose target is validated on each access. Only the owned pointer
 * is ever released: disposing runs Module1.fbve and then Module1.delete on it. Finalizing passes
 * it to the application from Module1.evni, and skips that call when evni returns null. Disposing
 * also frees the weak reference in a finally block, so that happens even if releasing the owned
 * object throws.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
	public class ExternalResourceLoadData : IDisposable
	{
		private readonly ExternalResourceLoadDataWeakRef m_wpRefObject;

		private unsafe global::ExternalResourceLoadData* m_pOwnedObject;

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		~ExternalResourceLoadData()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ExternalResourceLoadData* pOwned = m_pOwnedObject;
			if (pOwned != null)
			{
				if (disposing)
				{
					global::ExternalResourceLoadData* pDelete = pOwned;
					Module1.fbve(pDelete);
					Module1.delete((void*)pDelete);
				}
				else if (Module1.evni() != null)
				{
					RevitApplication* pApplication = Module1.evni();
					pOwned = m_pOwnedObject;
					Module1.ejsk(Module1.evrh(pApplication), pOwned);
				}
				// Cleared on both paths, so any later getNativeObject call falls through to the
				// weak reference.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::ExternalResourceLoadData* getNativeObject()
		{
			global::ExternalResourceLoadData* pOwned = m_pOwnedObject;
			global::ExternalResourceLoadData* result;
			if (pOwned != null)
			{
				result = pOwned;
			}
			else
			{
				result = m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::ExternalResourceLoadData* getNativeObjectAsExternalResourceLoadData()
		{
			return getNativeObject();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(disposing: true);
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				ReleaseUnmanagedResources(disposing: false);
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
