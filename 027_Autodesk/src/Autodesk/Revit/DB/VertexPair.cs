/*
 * Holds one native VertexPair pointer. The public Dispose passes it to Module1.eycs and then
 * Module1.exjm. The finalizer passes it to Module1.euit with Module1.evrh(Module1.evni()), or
 * skips the call when evni() is null. The field is nulled afterward, so repeated releases are
 * no-ops.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  public class VertexPair : IDisposable
	{
		private unsafe global::VertexPair* m_pOwnedObject;

		~VertexPair()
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
		/// Reads the field once into a local. A null field means an earlier release already ran.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::VertexPair* pOwnedObject = this.m_pOwnedObject;
			if (pOwnedObject != null)
			{
				if (disposing)
				{
					global::VertexPair* ptr = pOwnedObject;
					Module1.eycs(ptr);
					Module1.exjm((void*)ptr);
				}
				else if (Module1.evni() != null)
				{
					global::RevitApplication* pInstance = Module1.evni();
					global::VertexPair* ownedObject = this.m_pOwnedObject;
					Module1.euit(Module1.evrh(pInstance), ownedObject);
				}
				this.m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Returns null after release, and earlier copies are not cleared.
		/// </summary>
		private protected unsafe global::VertexPair* getNativeObject()
		{
			return this.m_pOwnedObject;
		}

		internal unsafe global::VertexPair* getNativeObjectAsVertexPair()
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
		/// If Dispose(true) throws, SuppressFinalize is not reached and the finalizer still runs
		/// later.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
