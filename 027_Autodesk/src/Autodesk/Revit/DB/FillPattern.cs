/*
 * Holds one native FillPattern pointer. The public Dispose passes it to Module1.fdbs and then
 * Module1.fctd. The finalizer instead passes it to Module1.eltb with Module1.evrh(Module1.evni()),
 * and makes no call if evni() returns null. Both paths null the field afterward, so repeated
 * Dispose calls and a later finalizer do nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public partial class FillPattern : IDisposable
	{
		private unsafe global::FillPattern* m_pOwnedObject;

		~FillPattern()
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
		/// With disposing false and Module1.evni() null, the pointer is dropped from the field and
		/// no Module1 call receives it.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::FillPattern* pOwnedObject = this.m_pOwnedObject;
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					global::FillPattern* ptr = pOwnedObject;
					Module1.fdbs(ptr);
					Module1.fctd((void*)ptr);
				}
				else if (Module1.evni() != null)
				{
					global::RevitApplication* pInstance = Module1.evni();
					global::FillPattern* ownedObject = this.m_pOwnedObject;
					Module1.eltb(Module1.evrh(pInstance), ownedObject);
				}
				this.m_pOwnedObject = null;
			}
		}

		private protected unsafe global::FillPattern* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

		/// <summary>
		/// Same value as getNativeObject, exposed at internal scope under the native type name.
		/// </summary>
		internal unsafe global::FillPattern* getNativeObjectAsFillPattern()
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

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
