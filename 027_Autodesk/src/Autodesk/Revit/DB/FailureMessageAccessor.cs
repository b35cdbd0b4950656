/*
 * Owns a native FailureMessageAccessor pointer directly, with no weak-reference fallback. Dispose
 * and the finalizer both release it through ReleaseUnmanagedResources with different flags. After
 * release, both pointer getters return null.
 */
using Autodesk.Revit;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public partial class FailureMessageAccessor : IDisposable
	{
		private unsafe global::FailureMessageAccessor* m_pOwnedObject;

		~FailureMessageAccessor()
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
			global::FailureMessageAccessor* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				// On explicit disposal Module1.fcrv runs before Module1.delete. The finalizer path
				// uses Module1.elqs and is skipped entirely when Module1.evni() returns null.
				if (disposing)
				{
					Module1.fcrv(nativeObject);
					Module1.delete((void*)nativeObject);
				}
				else if (Module1.evni() != null)
				{
					Module1.elqs(Module1.evrh(Module1.evni()), m_pOwnedObject);
				}
				// Nulling here guards against releasing the same native object twice.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::FailureMessageAccessor* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::FailureMessageAccessor* getNativeObjectAsFailureMessageAccessor()
		{
			return m_pOwnedObject;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// Unlike the weak-reference wrappers, this class has nothing else to dispose, so
				// no try/finally is needed.
				ReleaseOnDispose();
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
