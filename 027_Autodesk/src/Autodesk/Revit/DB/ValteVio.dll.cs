/*
 * Wraps a native divide-volumes object, held either as an owned pointer or through a weak
 * reference, and frees the owned pointer once, either on disposal or on the finalizer path.
 */
using System;
using Autodesk.Revit.DB;
namespace Autodesk.Revit.DB
{

	public partial class PartMakerMethodToDivideVolumes : IDisposable
	{
		private readonly WeakPointerWrapper m_wpRefObject;

		private unsafe global::PartMakerMethodToDivideVolumes* m_pOwnedObject;

		private void DestroyNative()
		{
			ReleaseUnmanagedResources(true);
		}

		private void FinalizeNative()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// On the non-disposing path the pointer is only handed off when Module1.evni() returns
		/// non-null; otherwise it is just dropped.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			global::PartMakerMethodToDivideVolumes* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					Module1.eztu(ptr);
					Module1.ezsl(ptr);
				}
				else if (Module1.evni() != null)
				{
					ptr = m_pOwnedObject;
					Module1.efqb(Module1.evrh(Module1.evni()), ptr);
				}
				// Clearing the pointer makes later calls do nothing, so release never repeats.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::PartMakerMethodToDivideVolumes* getNativeObject()
		{
			// The owned pointer takes precedence; the weak reference is used only when nothing is
			// owned.
			return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
		}

		internal unsafe global::PartMakerMethodToDivideVolumes* getNativeObjectAsPartMakerMethodToDivideVolumes()
		{
			return getNativeObject();
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(disposing: true);
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			else
			{
				ReleaseUnmanagedResources(disposing: false);
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			// Suppressing finalization stops the non-disposing release from running again later.
			GC.SuppressFinalize(this);
		}
	}
}
