/*
 * Wraps a native options object that is only ever reached through the owned pointer, with no
 * weak-reference fallback. Disposing deletes it through Module1.delete. Finalizing passes it to
 * Module1.ejsx with the application handle, but only if Module1.evni returns an application.
 * Either way the field is cleared, so repeat releases do nothing and both accessors return null
 * afterwards.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.ExternalService
{
	public class ExternalServiceOptions : IDisposable
	{
		private unsafe global::ExternalServiceOptions* m_pOwnedObject;

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		~ExternalServiceOptions()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ExternalServiceOptions* pOwned = m_pOwnedObject;
			if (pOwned != null)
			{
				if (disposing)
				{
					Module1.delete((void*)pOwned);
				}
				else if (Module1.evni() != null)
				{
					Module1.ejsx(Module1.evrh(Module1.evni()), m_pOwnedObject);
				}
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::ExternalServiceOptions* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::ExternalServiceOptions* getNativeObjectAsExternalServiceOptions()
		{
			return m_pOwnedObject;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanagedResources(disposing: true);
			}
			else
			{
				ReleaseUnmanagedResources(disposing: false);
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			// Keeps the finalizer from running after an explicit dispose.
			GC.SuppressFinalize(this);
		}
	}
}
