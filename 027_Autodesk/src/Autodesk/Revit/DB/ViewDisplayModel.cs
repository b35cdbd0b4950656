/*
 * Owns one native ViewDisplayModel that is handed in at construction, and releases it once.
 * Dispose deletes it immediately. The finalizer passes it to the deferred delete manager when a
 * Revit application is available. The pointer is cleared afterwards either way.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public class ViewDisplayModel : IDisposable
	{
		private unsafe global::ViewDisplayModel* m_pOwnedObject;

		internal unsafe ViewDisplayModel(global::ViewDisplayModel* @object)
		{
			// Assigned before the null check, so a rejected null argument leaves the field null
			// and the finalizer's release finds nothing.
			m_pOwnedObject = @object;
			if (@object == null)
			{
				// Builds a source location and function name carried by the exception.
				global::Autodesk.Revit.Exceptions.FunctionId func_id = new global::Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\gensrc\APIViewDisplayModel.cpp", 31, @"Autodesk::Revit::DB::ViewDisplayModel::ViewDisplayModel");
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(func_id, @"object");
			}
		}

		~ViewDisplayModel()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ViewDisplayModel* native_obj = m_pOwnedObject;
			if (native_obj != null)
			{
				if (disposing)
				{
					// A single DeleteViewDisplayModel call does the whole release on this path.
					Module1.DeleteViewDisplayModel((void*)native_obj);
				}
				else if (Module1.GetRevitApplication() != null)
				{
					Module1.DeferDeleteViewDisplayModel(Module1.GetDeferredDeleteManager(Module1.GetRevitApplication()), m_pOwnedObject);
				}
				// Cleared after either branch so a repeated release does nothing.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::ViewDisplayModel* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::ViewDisplayModel* getNativeObjectAsViewDisplayModel()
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
