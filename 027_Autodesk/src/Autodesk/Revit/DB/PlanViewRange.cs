/*
 * Owns one native PlanViewRange through a raw pointer and frees it on Dispose or finalization. An
 * explicit Dispose deletes it at once. The finalizer instead hands it to the deferred delete
 * manager of the running Revit application when one is available.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB
{
	public class PlanViewRange : IDisposable
	{
		private unsafe global::PlanViewRange* m_pOwnedObject;

		~PlanViewRange()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Dispose(true) and the finalizer both end here; the disposing flag alone chooses between
		/// immediate deletion and deferral.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::PlanViewRange* native_obj = m_pOwnedObject;
			if (native_obj != null)
			{
				if (disposing)
				{
					Module1.DeletePlanViewRange((void*)native_obj);
				}
				else if (Module1.GetRevitApplication() != null)
				{
					Module1.DeferDeletePlanViewRange(Module1.GetDeferredDeleteManager(Module1.GetRevitApplication()), m_pOwnedObject);
				}
				// Clearing the pointer makes any later call a no-op, so the native object is
				// released at most once.
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Can return null after disposal, because the release step clears the field.
		/// </summary>
		private protected unsafe global::PlanViewRange* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::PlanViewRange* getNativeObjectAsPlanViewRange()
		{
			return m_pOwnedObject;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanagedResources(true);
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
