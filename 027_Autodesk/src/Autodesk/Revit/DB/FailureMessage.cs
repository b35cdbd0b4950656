/*
 * Keeps a native FailureMessage as an owned pointer or reaches it through a FailureMessageWeakRef.
 * Accessors use the owned pointer first and fall back to the weak reference's validated pointer.
 * Dispose(true) goes through ReleaseOnDispose and then disposes the weak reference; the finalizer
 * goes through ReleaseOnFinalize only.
 */
using Autodesk.Revit;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public partial class FailureMessage : IDisposable
	{
		private readonly FailureMessageWeakRef m_wpRefObject;

		private unsafe global::FailureMessage* m_pOwnedObject;

		~FailureMessage()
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
			global::FailureMessage* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				// When disposing, the object is passed to Module1.ewrr and then Module1.delete.
				// From the finalizer it is handed to Module1.elqp, and only if Module1.evni() is
				// non-null.
				if (disposing)
				{
					Module1.ewrr(nativeObject);
					Module1.delete((void*)nativeObject);
				}
				else if (Module1.evni() != null)
				{
					Module1.elqp(Module1.evrh(Module1.evni()), m_pOwnedObject);
				}
				// Clearing the pointer makes a second release a no-op and makes getNativeObject
				// fall back to the weak reference.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::FailureMessage* getNativeObject()
		{
			global::FailureMessage* result = m_pOwnedObject;
			if (result == null)
			{
				result = m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::FailureMessage* getNativeObjectAsFailureMessage()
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
					// The finally block makes sure the weak reference is disposed even if
					// releasing the owned object throws.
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
