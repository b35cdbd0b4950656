/*
 * Manages a native creation-options object that is either owned, through m_pOwnedObject, or
 * reached through the weak handle m_wpRefObject. getNativeObject prefers the owned pointer and
 * otherwise asks the handle for a validated one. On Dispose(true), the owned object goes through
 * Module1.fbsh and delete. On Dispose(false), it is only passed to Module1.ejrw with an object
 * from Module1.evrh, and only when Module1.evni returns non-null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
	public class ExternalDefinitonCreationOptions : IDisposable
	{
		private readonly ExternalDefinitionHandle m_wpRefObject;

		private unsafe global::ExternalDefinitonCreationOptions* m_pOwnedObject;

		private void DisposeCore()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void FinalizeCore()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ExternalDefinitonCreationOptions* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					Module1.fbsh(ptr);
					Module1.delete(ptr);
				}
				else if (Module1.evni() != null)
				{
					RevitApplication* app = Module1.evni();
					ptr = m_pOwnedObject;
					Module1.ejrw(Module1.evrh(app), ptr);
				}
				// The pointer is cleared in every branch, including when no application object is
				// available, so a second release skips it.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::ExternalDefinitonCreationOptions* getNativeObject()
		{
			global::ExternalDefinitonCreationOptions* ptr = m_pOwnedObject;
			global::ExternalDefinitonCreationOptions* result;
			if (ptr != null)
			{
				result = ptr;
			}
			else
			{
				result = m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::ExternalDefinitonCreationOptions* getNativeObjectAsExternalDefinitonCreationOptions()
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
					DisposeCore();
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			else
			{
				FinalizeCore();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
