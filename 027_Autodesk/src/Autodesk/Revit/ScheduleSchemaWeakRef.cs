/*
 * Holds a native weak pointer, NativeBlock0802, to a ScheduleSchema. getValidPtr passes the
 * pointer to validateManagedInstance, reads its ProxyLink target and passes that to
 * validateNativeInstance before returning it. Dispose or the finalizer destroys the pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit
{
	internal class ScheduleSchemaWeakRef : IDisposable
	{
		private unsafe NativeBlock0802* m_weakPtr;

		~ScheduleSchemaWeakRef()
		{
			deleteWeakPointer();
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0802* head = m_weakPtr;
				if (head != null)
				{
					NativeBlock0802* p = head;
					Module1.DestroyNativeBlock0802(p, 1U);
				}
			}
			finally
			{
				// Cleared in finally so the destroy call is never repeated, even when it throws.
				m_weakPtr = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		internal unsafe global::ScheduleSchema* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			global::ScheduleSchema* wp_p = (global::ScheduleSchema*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)wp_p);
			return wp_p;
		}
	}
}
