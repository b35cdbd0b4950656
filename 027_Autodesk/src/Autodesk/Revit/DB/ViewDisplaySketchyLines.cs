/*
 * Owns one native ViewDisplaySketchyLines that is handed in at construction, and releases it once.
 * Dispose deletes it immediately. The finalizer instead passes it to the deferred delete manager
 * when a Revit application is available. The pointer is cleared afterwards on both paths.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public class ViewDisplaySketchyLines : IDisposable
	{
		private unsafe global::ViewDisplaySketchyLines* m_pOwnedObject;

		internal unsafe ViewDisplaySketchyLines(global::ViewDisplaySketchyLines* @object)
		{
			// Assigned before the null check, so a rejected null argument leaves the field null
			// and the finalizer's release finds nothing to free.
			m_pOwnedObject = @object;
			if (@object == null)
			{
				// Builds a source location and function name that travel with the exception.
				global::Autodesk.Revit.Exceptions.FunctionId func_id = new global::Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\gensrc\APIViewDisplayExposure.cpp", 27, @"Autodesk::Revit::DB::ViewDisplaySketchyLines::ViewDisplaySketchyLines");
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(func_id, @"object");
			}
		}

		~ViewDisplaySketchyLines()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ViewDisplaySketchyLines* native_obj = m_pOwnedObject;
			if (native_obj != null)
			{
				if (disposing)
				{
					// One DeleteViewDisplaySketchyLines call performs the immediate release.
					Module1.DeleteViewDisplaySketchyLines((void*)native_obj);
				}
				else if (Module1.GetRevitApplication() != null)
				{
					Module1.DeferDeleteViewDisplaySketchyLines(Module1.GetDeferredDeleteManager(Module1.GetRevitApplication()), m_pOwnedObject);
				}
				// Cleared after either branch so a second Dispose or the finalizer does nothing.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::ViewDisplaySketchyLines* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::ViewDisplaySketchyLines* getNativeObjectAsViewDisplaySketchyLines()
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
