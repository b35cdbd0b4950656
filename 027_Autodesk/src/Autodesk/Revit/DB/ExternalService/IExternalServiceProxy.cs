/*
 * Proxy for a native IExternalService, held as an owned pointer or, when that pointer is null,
 * through a weak reference that is validated whenever it is used. Disposal calls ReleaseOnDispose
 * and then disposes the weak reference in a finally block, so the weak reference is freed even if
 * the release throws. Finalization only calls ReleaseOnFinalize.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.ExternalService
{
	internal partial class IExternalServiceProxy : IExternalService, IDisposable
	{
		private readonly IExternalServiceWeakRef m_wpRefObject;

		/// <summary>
		/// Null when the proxy does not own its target, which sends getNativeObject to the weak
		/// reference.
		/// </summary>
		private unsafe global::IExternalService* m_pOwnedObject;

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		~IExternalServiceProxy()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		protected unsafe global::IExternalService* getNativeObject()
		{
			global::IExternalService* pOwned = m_pOwnedObject;
			global::IExternalService* result;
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

		internal unsafe global::IExternalService* getNativeObjectAsIExternalService()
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
					ReleaseOnDispose();
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				ReleaseOnFinalize();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
