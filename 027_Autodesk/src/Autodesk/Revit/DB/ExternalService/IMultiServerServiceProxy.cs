/*
 * Proxy for a native IMultiServerService that reuses the IExternalServiceProxy storage by casting
 * its pointer to IExternalService for the base constructors. Its own release hooks are empty, so
 * on both disposal and finalization the real work happens in base.Dispose, which the override
 * calls inside finally blocks.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB.ExternalService
{
	internal partial class IMultiServerServiceProxy : IExternalServiceProxy, IMultiServerService
	{
		internal unsafe IMultiServerServiceProxy(global::IMultiServerService* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((global::IExternalService*)@object, owned)
		{
		}

		internal unsafe IMultiServerServiceProxy(global::IMultiServerService* @object)
			: base((global::IExternalService*)@object)
		{
		}

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// By language rules the base class finalizer runs after this body, so the base release
		/// also happens during finalization.
		/// </summary>
		~IMultiServerServiceProxy()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseOnDispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseOnFinalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
