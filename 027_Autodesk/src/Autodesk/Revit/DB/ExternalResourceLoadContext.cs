/*
 * Wraps a native load context that this instance owns outright, with no weak-reference fallback,
 * so both accessors return the owned pointer as it is, and null once it has been released. Dispose
 * passes the pointer to Module1.fbsm and then Module1.fbsk. Finalization instead hands it to
 * Module1.ejsh with the application from Module1.evni, and skips that call when evni yields null.
 * Both paths meet in ReleaseUnmanagedResources, which nulls the field, so a second release does
 * nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
	public class ExternalResourceLoadContext : IDisposable
	{
		private unsafe global::ExternalResourceLoadContext* m_pOwnedObject;

		private protected unsafe global::ExternalResourceLoadContext* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::ExternalResourceLoadContext* getNativeObjectAsExternalResourceLoadContext()
		{
			return m_pOwnedObject;
		}

		internal unsafe ExternalResourceLoadContext(global::ExternalResourceLoadContext* @object)
		{
			// The field is set before the null check, so when null is rejected the field stays
			// null and the finalizer's later release skips all work.
			m_pOwnedObject = @object;
			if (@object == null)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIExternalResourceLoadContext.cpp", 36, "Autodesk::Revit::DB::ExternalResourceLoadContext::ExternalResourceLoadContext"), "object");
			}
		}

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		~ExternalResourceLoadContext()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ExternalResourceLoadContext* pOwned = m_pOwnedObject;
			if (pOwned != null)
			{
				if (disposing)
				{
					global::ExternalResourceLoadContext* pDelete = pOwned;
					Module1.fbsm(pDelete);
					Module1.fbsk((void*)pDelete);
				}
				else if (Module1.evni() != null)
				{
					RevitApplication* pApplication = Module1.evni();
					pOwned = m_pOwnedObject;
					Module1.ejsh(Module1.evrh(pApplication), pOwned);
				}
				m_pOwnedObject = null;
			}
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
			GC.SuppressFinalize(this);
		}
	}
}
