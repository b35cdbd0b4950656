/*
 * Owns one native ViewDisplayBackground that is handed in at construction, and releases it once.
 * Dispose destructs it and frees its memory immediately. The finalizer passes it to the deferred
 * delete manager when a Revit application is available. Both paths then clear the pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public class ViewDisplayBackground : IDisposable
	{
		private unsafe global::ViewDisplayBackground* m_pOwnedObject;

		internal unsafe ViewDisplayBackground(global::ViewDisplayBackground* @object)
		{
			// Stored before the null check, so a rejected null argument leaves the field null and
			// the finalizer's release does nothing.
			m_pOwnedObject = @object;
			if (@object == null)
			{
				// Builds a source location and function name that accompany the exception.
				global::Autodesk.Revit.Exceptions.FunctionId func_id = new global::Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\gensrc\APIViewDisplayBackground.cpp", 38, @"Autodesk::Revit::DB::ViewDisplayBackground::ViewDisplayBackground");
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(func_id, @"object");
			}
		}

		~ViewDisplayBackground()
		{
			ReleaseUnmanagedResources(false);
		}

		protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ViewDisplayBackground* native_obj = m_pOwnedObject;
			if (native_obj != null)
			{
				if (disposing)
				{
					// Destruct first, then free; the two calls together replace a single delete.
					global::ViewDisplayBackground* pNativeObject = native_obj;
					Module1.DestructViewDisplayBackground(pNativeObject);
					Module1.FreeViewDisplayBackground((void*)pNativeObject);
				}
				else if (Module1.GetRevitApplication() != null)
				{
					// Fetched again because the call in the condition only tests for null.
					RevitApplication* execEnv = Module1.GetRevitApplication();
					native_obj = m_pOwnedObject;
					Module1.DeferDeleteViewDisplayBackground(Module1.GetDeferredDeleteManager(execEnv), native_obj);
				}
				// Cleared on both paths so the native object is released at most once.
				m_pOwnedObject = null;
			}
		}

		private protected unsafe global::ViewDisplayBackground* getNativeObject()
		{
			return m_pOwnedObject;
		}

		internal unsafe global::ViewDisplayBackground* getNativeObjectAsViewDisplayBackground()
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
