/*
 * Wraps native server extensions, held as an owned pointer or, failing that, as a weak reference
 * that is validated whenever it is used. ReleaseUnmanagedResources is where both teardown paths
 * meet: disposal deletes the owned object after calling Module1.fbum, and finalization passes it
 * to Module1.ejss through the application, if there is one. Only explicit disposal also releases
 * the weak reference. Nulling the owned field makes repeat releases harmless and sends later
 * lookups to the weak reference.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
	public partial class ExternalResourceServerExtensions : IDisposable
	{
		private readonly ExternalResourceServerExtensionsWeakRef m_wpRefObject;

		private unsafe global::ExternalResourceServerExtensions* m_pOwnedObject;

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		~ExternalResourceServerExtensions()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ExternalResourceServerExtensions* pOwned = m_pOwnedObject;
			if (pOwned != null)
			{
				if (disposing)
				{
					global::ExternalResourceServerExtensions* pDelete = pOwned;
					Module1.fbum(pDelete);
					Module1.delete((void*)pDelete);
				}
				else if (Module1.evni() != null)
				{
					// On finalization the native object is not deleted here; it goes to
					// Module1.ejss together with Module1.evrh's result for the application
					// pointer.
					RevitApplication* pApplication = Module1.evni();
					pOwned = m_pOwnedObject;
					Module1.ejss(Module1.evrh(pApplication), pOwned);
				}
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::ExternalResourceServerExtensions* getNativeObject()
		{
			global::ExternalResourceServerExtensions* pOwned = m_pOwnedObject;
			global::ExternalResourceServerExtensions* result;
			if (pOwned != null)
			{
				result = pOwned;
			}
			else
			{
				// Reached only when nothing is owned; the weak reference checks both itself and
				// its target before it returns.
				result = m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::ExternalResourceServerExtensions* getNativeObjectAsExternalResourceServerExtensions()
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
