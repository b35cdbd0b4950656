/*
 * Wraps a native IUpdater, reached either through a pointer this proxy owns or through an
 * UpdaterWeakRef, and releases both when disposed.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;



namespace Autodesk.Revit.DB
{
	internal unsafe partial class IUpdaterProxy : IUpdater, IDisposable
	{
		private readonly UpdaterWeakRef m_wpRefObject;
		private global::IUpdater* m_pOwnedObject;

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// On the explicit path the weak reference is disposed in a finally block, so it is
			// released even if freeing native resources throws; the other path leaves it alone.
			if (disposing) 
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					m_wpRefObject.Dispose();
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

		protected global::IUpdater* getNativeObject()
		{
			global::IUpdater* pOwnedObject;
			// An owned pointer takes priority; only while it is null is the weak reference asked
			// for the pointer.
			if (m_pOwnedObject != (global::IUpdater*)0)
			{
				pOwnedObject = m_pOwnedObject;
			}
			else
			{
				pOwnedObject = m_wpRefObject.getValidPtr();
			}
			return pOwnedObject;
		}

		internal global::IUpdater* getNativeObjectAsIUpdater()
		{
			return getNativeObject();
		}
	}
}
