/*
 * Holds a native DocumentPreviewSettings either as an owned pointer or through a weak reference.
 * getNativeObject returns the owned pointer when it is set and otherwise asks the weak reference
 * for a validated pointer. Explicit disposal frees the owned object and then the weak reference;
 * finalization only releases the owned object.
 */
using Autodesk.Revit;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
	public partial class DocumentPreviewSettings : IDisposable
	{
		private readonly DocumentPreviewSettingsWeakRef m_wpRefObject;

		private unsafe global::DocumentPreviewSettings* m_pOwnedObject;

		~DocumentPreviewSettings()
		{
			Dispose(false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::DocumentPreviewSettings* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				// On explicit Dispose the object goes to Module1.fasf and then Module1.faoq. From
				// the finalizer it goes to Module1.ehwi instead, and only if Module1.evni() is
				// non-null; otherwise no native call is made.
				if (disposing)
				{
					Module1.fasf(nativeObject);
					Module1.faoq((void*)nativeObject);
				}
				else if (Module1.evni() != null)
				{
					Module1.ehwi(Module1.evrh(Module1.evni()), m_pOwnedObject);
				}
				// Set to null so that a repeated Dispose or the finalizer finds nothing to
				// release.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::DocumentPreviewSettings* getNativeObject()
		{
			global::DocumentPreviewSettings* result;
			// When the owned pointer is null, the weak reference supplies the pointer instead.
			if ((result = m_pOwnedObject) == null)
			{
				result = m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::DocumentPreviewSettings* getNativeObjectAsDocumentPreviewSettings()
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
