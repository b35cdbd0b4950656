/*
 * Owns one native ViewCropRegionShapeManager that is handed in at construction, and releases it
 * once. Dispose destructs it and deletes its memory straight away. The finalizer passes it to the
 * deferred delete manager when a Revit application is available. Both paths then clear the
 * pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public class ViewCropRegionShapeManager : IDisposable
	{
		private unsafe global::ViewCropRegionShapeManager* m_pOwnedObject;

		internal unsafe ViewCropRegionShapeManager(global::ViewCropRegionShapeManager* @object)
		{
			// The pointer is stored before the null check, so after a null argument the field is
			// null and a later finalizer run finds nothing to release.
			m_pOwnedObject = @object;
			if (@object == null)
			{
				// Builds a source location and function name that travel with the thrown
				// exception.
				global::Autodesk.Revit.Exceptions.FunctionId func_id = new global::Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\gensrc\APIViewCropRegionShapeManager.cpp", 30, @"Autodesk::Revit::DB::ViewCropRegionShapeManager::ViewCropRegionShapeManager");
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(func_id, @"object");
			}
		}

		~ViewCropRegionShapeManager()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ViewCropRegionShapeManager* native_obj = m_pOwnedObject;
			if (native_obj != null)
			{
				if (disposing)
				{
					// Two steps on this path: the destructor call, then delete on the raw memory.
					global::ViewCropRegionShapeManager* pNativeObject = native_obj;
					Module1.DestructViewCropRegionShapeManager(pNativeObject);
					Module1.delete((void*)pNativeObject);
				}
				else if (Module1.GetRevitApplication() != null)
				{
					// The application is fetched again here; the call in the condition only tests
					// it for null.
					RevitApplication* execEnv = Module1.GetRevitApplication();
					native_obj = m_pOwnedObject;
					Module1.DeferDeleteViewCropRegionShapeManager(Module1.GetDeferredDeleteManager(execEnv), native_obj);
				}
				// Cleared after either branch, so a second Dispose or a finalizer run does
				// nothing.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::ViewCropRegionShapeManager* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::ViewCropRegionShapeManager* getNativeObjectAsViewCropRegionShapeManager()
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
