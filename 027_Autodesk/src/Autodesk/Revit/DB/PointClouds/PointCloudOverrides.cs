/*
 * Gives managed code a native PointCloudOverrides that it either owns or reaches through a weak
 * reference. On Dispose an owned object is destructed and freed at once; on finalization it is
 * passed to the deferred delete manager of the running Revit application. A non-owned object is
 * only looked up through the weak reference, which Dispose(true) disposes after the release step.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Visual;

using Autodesk.Revit.DB.PointClouds;
namespace Autodesk.Revit.DB.PointClouds
{
	public partial class PointCloudOverrides : IDisposable
	{
		private readonly global::Autodesk.Revit.PointCloudOverridesWeakRef m_wpRefObject;

		private unsafe global::PointCloudOverrides* m_pOwnedObject;

		~PointCloudOverrides()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Does nothing when no object is owned, which includes every instance that only holds the
		/// weak reference.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::PointCloudOverrides* native_obj = m_pOwnedObject;
			if (native_obj != null)
			{
				if (disposing)
				{
					// Destruction and freeing are two separate calls, destructor first and memory
					// release second.
					global::PointCloudOverrides* pNativeObject = native_obj;
					Module1.DestructPointCloudOverrides(pNativeObject);
					Module1.FreePointCloudOverrides((void*)pNativeObject);
				}
				else if (Module1.GetRevitApplication() != null)
				{
					RevitApplication* execEnv = Module1.GetRevitApplication();
					native_obj = m_pOwnedObject;
					Module1.DeferDeletePointCloudOverrides(Module1.GetDeferredDeleteManager(execEnv), native_obj);
				}
				// Cleared on both paths, so the object is released at most once and
				// getNativeObject then falls back to the weak reference.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::PointCloudOverrides* getNativeObject()
		{
			global::PointCloudOverrides* native_obj = m_pOwnedObject;
			global::PointCloudOverrides* result;
			if (native_obj != null)
			{
				result = native_obj;
			}
			else
			{
				// Reached only when nothing is owned; getValidPtr validates the link and its
				// target before returning it.
				result = m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::PointCloudOverrides* getNativeObjectAsPointCloudOverrides()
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
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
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
			GC.SuppressFinalize(this);
		}
	}
}
