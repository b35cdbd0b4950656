/*
 * Proxy for a native IExternalData object, held as an owned pointer or, when that pointer is null,
 * through a weak reference that is validated on each access. Explicit disposal releases through
 * ReleaseOnDispose and then frees the weak reference in a finally block. Finalization releases
 * only through ReleaseOnFinalize and leaves the weak reference to its own finalizer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.ExternalService
{
	internal partial class IExternalDataProxy : IExternalData, IDisposable
	{
		private readonly IExternalDataWeakRef m_wpRefObject;

		private unsafe global::IExternalData* m_pOwnedObject;

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		~IExternalDataProxy()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// The owned pointer wins when it is set; otherwise the weak target is resolved and
		/// validated.
		/// </summary>
		protected unsafe global::IExternalData* getNativeObject()
		{
			global::IExternalData* pOwned = m_pOwnedObject;
			global::IExternalData* result;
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

		internal unsafe global::IExternalData* getNativeObjectAsIExternalData()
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
