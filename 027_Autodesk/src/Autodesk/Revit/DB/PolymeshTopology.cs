/*
 * Reaches a native PolymeshTopology either through an owned pointer or through a
 * PolymeshTopologyWeakRef. getNativeObject tries the owned pointer first and then the weak
 * reference's validated pointer. Explicit disposal frees the owned object and then disposes the
 * weak reference; the finalizer frees only the owned object.
 */
using Autodesk.Revit;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public partial class PolymeshTopology : IDisposable
	{
		private readonly PolymeshTopologyWeakRef m_wpRefObject;

		private unsafe global::PolymeshTopology* m_pOwnedObject;

		~PolymeshTopology()
		{
			Dispose(false);
		}

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::PolymeshTopology* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				// When disposing, the object goes to Module1.fdtn and then Module1.delete. From
				// the finalizer it goes to Module1.eqbj, and only if Module1.evni() is non-null.
				if (disposing)
				{
					Module1.fdtn(nativeObject);
					Module1.delete((void*)nativeObject);
				}
				else if (Module1.evni() != null)
				{
					Module1.eqbj(Module1.evrh(Module1.evni()), m_pOwnedObject);
				}
				// Clearing the owned pointer prevents a double release and redirects later
				// getNativeObject calls to the weak reference.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::PolymeshTopology* getNativeObject()
		{
			global::PolymeshTopology* result = m_pOwnedObject;
			if (result == null)
			{
				result = m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::PolymeshTopology* getNativeObjectAsPolymeshTopology()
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
					// The weak reference is disposed in finally so that it is cleaned up even if
					// the owned release throws.
					ReleaseOnDispose();
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			else
			{
				ReleaseOnFinalize();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
