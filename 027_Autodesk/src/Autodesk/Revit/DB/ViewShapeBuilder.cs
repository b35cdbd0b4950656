/*
 * Manages a native ViewShapeBuilder held either as an owned pointer or as a
 * ViewShapeBuilderWeakRef. Pointer lookups prefer the owned object and otherwise ask the weak
 * reference for a validated pointer. Dispose(true) frees the owned object and then the weak
 * reference, while the finalizer frees only the owned object.
 */
using Autodesk.Revit;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public class ViewShapeBuilder : IDisposable
	{
		private readonly ViewShapeBuilderWeakRef m_wpRefObject;

		private unsafe global::ViewShapeBuilder* m_pOwnedObject;

		~ViewShapeBuilder()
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
			global::ViewShapeBuilder* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				// An explicit Dispose runs Module1.fjgt and then Module1.delete on the object. The
				// finalizer calls Module1.eujj instead, and only when Module1.evni() is non-null.
				if (disposing)
				{
					Module1.fjgt(nativeObject);
					Module1.delete((void*)nativeObject);
				}
				else if (Module1.evni() != null)
				{
					Module1.eujj(Module1.evrh(Module1.evni()), m_pOwnedObject);
				}
				// Nulling here makes repeated release calls harmless and sends getNativeObject to
				// the weak reference.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::ViewShapeBuilder* getNativeObject()
		{
			global::ViewShapeBuilder* result = m_pOwnedObject;
			if (result == null)
			{
				result = m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::ViewShapeBuilder* getNativeObjectAsViewShapeBuilder()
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
					// ReleaseOnDispose throws.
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
