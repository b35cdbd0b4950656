/*
 * Wraps a native LightType, either through an owned pointer or through a LightTypeWeakRef, and
 * releases both when disposed.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit;

namespace Autodesk.Revit.DB.Lighting
{
	public partial class LightType : IDisposable
	{
		private readonly LightTypeWeakRef m_wpRefObject;
		private unsafe global::LightType* m_pOwnedObject;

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
					// The weak reference is disposed in finally, so it is unregistered even if
					// native release throws.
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
			if (m_pOwnedObject != null)
			{
				if (disposing)
				{
					global::LightType* ptr = this.m_pOwnedObject;
					// Cleanup comes before the delete so it sees a live object; the non-disposing
					// branch only queues the object with the garbage collector manager, and only
					// if a runtime application exists.
					Lightingapi.LightTypeCleanup(ptr);
					Deps.delete((void*)ptr);
				}
				else
				{
					if (RuntimeApplication.getRuntimeApplication() != (RevitApplication*)0)
					{
						Deps._GarbageCollectorMgr(Deps._garbageCollectorOf(RuntimeApplication.getRuntimeApplication()), this.m_pOwnedObject);
					}
				}
				this.m_pOwnedObject = (global::LightType*)0L;
			}
		}

		private protected unsafe global::LightType* getNativeObject()
		{
			global::LightType* pOwnedObject;
			// When nothing is owned, the pointer comes from the weak reference, which validates it
			// first.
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

		internal unsafe global::LightType* getNativeObjectAsLightType()
		{
			return getNativeObject();
		}
	}
}
