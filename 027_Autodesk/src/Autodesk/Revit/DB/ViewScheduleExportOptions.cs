/*
 * Owns one native ViewScheduleExportOptions through a raw pointer and releases it once. Dispose
 * destructs it and deletes its memory immediately. The finalizer passes it to the deferred delete
 * manager of the running Revit application when one is available.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB
{
	public class ViewScheduleExportOptions : IDisposable
	{
		private unsafe global::ViewScheduleExportOptions* m_pOwnedObject;

		~ViewScheduleExportOptions()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// The disposing flag chooses between immediate two-step deletion and deferral; a null
		/// pointer makes the whole call a no-op.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ViewScheduleExportOptions* native_obj = m_pOwnedObject;
			if (native_obj != null)
			{
				if (disposing)
				{
					global::ViewScheduleExportOptions* pNativeObject = native_obj;
					Module1.DestructViewScheduleExportOptions(pNativeObject);
					Module1.delete((void*)pNativeObject);
				}
				else if (Module1.GetRevitApplication() != null)
				{
					// Fetched again because the call in the condition only tests for null.
					RevitApplication* execEnv = Module1.GetRevitApplication();
					native_obj = m_pOwnedObject;
					Module1.DeferDeleteViewScheduleExportOptions(Module1.GetDeferredDeleteManager(execEnv), native_obj);
				}
				// Cleared on both paths, so the object is released at most once.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::ViewScheduleExportOptions* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::ViewScheduleExportOptions* getNativeObjectAsViewScheduleExportOptions()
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
			// Suppressing finalization after a successful release stops the finalizer from running
			// the deferred path on an already cleared pointer.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
