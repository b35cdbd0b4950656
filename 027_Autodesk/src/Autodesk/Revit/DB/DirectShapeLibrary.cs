/*
 * Gives managed access to a native DirectShapeLibrary held either as an owned pointer or through a
 * weak reference. getNativeObject prefers the owned pointer and falls back to the weak reference's
 * validated pointer. Dispose(true) releases the owned object and then disposes the weak reference.
 */
using Autodesk.Revit;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public partial class DirectShapeLibrary : IDisposable
	{
		private readonly DirectShapeLibraryWeakRef m_wpRefObject;

		private unsafe global::DirectShapeLibrary* m_pOwnedObject;

		~DirectShapeLibrary()
		{
			Dispose(false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::DirectShapeLibrary* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				// An explicit Dispose passes the object to Module1.faob and then Module1.delete.
				// The finalizer instead hands it to Module1.ehuj, and only when Module1.evni() is
				// non-null.
				if (disposing)
				{
					Module1.faob(nativeObject);
					Module1.delete((void*)nativeObject);
				}
				else if (Module1.evni() != null)
				{
					Module1.ehuj(Module1.evrh(Module1.evni()), m_pOwnedObject);
				}
				// Clearing the field turns any later release call into a no-op.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::DirectShapeLibrary* getNativeObject()
		{
			global::DirectShapeLibrary* result = m_pOwnedObject;
			if (result == null)
			{
				result = m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::DirectShapeLibrary* getNativeObjectAsDirectShapeLibrary()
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
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			else
			{
				ReleaseUnmanagedResources(false);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
