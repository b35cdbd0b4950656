/*
 * Holds one native ReferenceIntersector pointer. The public Dispose passes it to Module1.ffwj and
 * then Module1.delete. The finalizer instead passes it to Module1.erpb with
 * Module1.evrh(Module1.evni()), and makes no call when evni() is null. The field is nulled
 * afterward in both cases, so repeat releases do nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public class ReferenceIntersector : IDisposable
	{
		private unsafe global::ReferenceIntersector* m_pOwnedObject;

		~ReferenceIntersector()
		{
			this.Dispose(false);
		}

		private void OnDestroy()
		{
			ReleaseUnmanagedResources(true);
		}

		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// A null field returns at once. Otherwise the flag picks the direct calls or the path
		/// through the application object.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ReferenceIntersector* pOwnedObject = this.m_pOwnedObject;
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					global::ReferenceIntersector* ptr = pOwnedObject;
					Module1.ffwj(ptr);
					Module1.delete((void*)ptr);
				}
				else if (Module1.evni() != null)
				{
					global::RevitApplication* pInstance = Module1.evni();
					global::ReferenceIntersector* ownedObject = this.m_pOwnedObject;
					Module1.erpb(Module1.evrh(pInstance), ownedObject);
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Returns null after release; a pointer fetched before then is not updated.
		/// </summary>
		private protected unsafe global::ReferenceIntersector* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

		internal unsafe global::ReferenceIntersector* getNativeObjectAsReferenceIntersector()
		{
			return this.m_pOwnedObject;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				this.ReleaseUnmanagedResources(false);
			}
			else
			{
				this.ReleaseUnmanagedResources(true);
			}
		}

		/// <summary>
		/// SuppressFinalize runs only if Dispose(true) completes without throwing.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
