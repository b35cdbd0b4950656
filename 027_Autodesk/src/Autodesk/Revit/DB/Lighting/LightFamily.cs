/*
 * Wraps a native LightFamily, either by owning its pointer or by reaching it through a
 * LightFamilyWeakRef, and releases both when disposed.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit;

namespace Autodesk.Revit.DB.Lighting
{
	public partial class LightFamily : IDisposable
	{
		private readonly LightFamilyWeakRef m_wpRefObject;
		private unsafe global::LightFamily* m_pOwnedObject;

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				this.ReleaseUnmanagedResources(false);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (m_pOwnedObject != (global::LightFamily*)0)
			{
				if (disposing)
				{
					global::LightFamily* ptr = this.m_pOwnedObject;
					// Lightingapi cleanup runs before the delete, while the object is still
					// allocated. The non-disposing branch skips the cleanup and defers deletion to
					// the runtime application's garbage collector manager, or leaves the object
					// alone when there is no runtime application.
					Lightingapi.LightFamilyCleanup(ptr);
					Deps.delete((void*)ptr);
				}
				else
				{
					if (RuntimeApplication.getRuntimeApplication() != (RevitApplication*)0)
					{
						Deps._GarbageCollectorMgr(Deps._garbageCollectorOf(RuntimeApplication.getRuntimeApplication()), this.m_pOwnedObject);
					}
				}
				this.m_pOwnedObject = (global::LightFamily*)0L;
			}
		}

		private protected unsafe global::LightFamily* getNativeObject()
		{
			global::LightFamily* pOwnedObject;
			// The fallback path goes through LightFamilyWeakRef.getValidPtr, which checks the weak
			// pointer and then the resolved object before returning it.
			if (m_pOwnedObject != null)
			{
				pOwnedObject = this.m_pOwnedObject;
			}
			else
			{
				pOwnedObject = this.m_wpRefObject.getValidPtr();
			}
			return pOwnedObject;
		}

		internal unsafe global::LightFamily* getNativeObjectAsLightFamily()
		{
			return getNativeObject();
		}
	}
}
