/*
 * Holds one native FillGrid pointer. The public Dispose passes it to Module1.fdcj and then
 * Module1.fcsz. The finalizer instead passes it to Module1.elsx with Module1.evrh(Module1.evni()),
 * or makes no call when evni() returns null. The field is cleared afterward in both cases, so a
 * second release finds null and returns.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public partial class FillGrid : IDisposable
	{
		private unsafe global::FillGrid* m_pOwnedObject;

		~FillGrid()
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
		/// Reads the field once, and on a null field does nothing at all.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::FillGrid* pOwnedObject = this.m_pOwnedObject;
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					global::FillGrid* ptr = pOwnedObject;
					Module1.fdcj(ptr);
					Module1.fcsz((void*)ptr);
				}
				else if (Module1.evni() != null)
				{
					global::RevitApplication* pInstance = Module1.evni();
					global::FillGrid* ownedObject = this.m_pOwnedObject;
					Module1.elsx(Module1.evrh(pInstance), ownedObject);
				}
				this.m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Returns null once the pointer has been released; a pointer read earlier is not cleared
		/// with it.
		/// </summary>
		private protected unsafe global::FillGrid* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

		internal unsafe global::FillGrid* getNativeObjectAsFillGrid()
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
		/// GC.SuppressFinalize drops the finalizer, whose release would find the field already null
		/// anyway.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
