/*
 * Gives managed code a native FailureResolution that it either owns directly or reaches through a
 * weak reference. getNativeObject prefers the owned pointer and falls back to the weak reference,
 * and Dispose(true) releases unmanaged resources before disposing that reference.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
	public partial class FailureResolution : IDisposable
	{
		/// <summary>
		/// Consulted only when m_pOwnedObject is null, through getValidPtr.
		/// </summary>
		private readonly global::Autodesk.Revit.FailureResolutionWeakRef m_wpRefObject;

		private unsafe global::FailureResolution* m_pOwnedObject;

		/// <summary>
		/// The finalizer releases with disposing false and leaves the weak reference alone, because
		/// that object has a finalizer of its own.
		/// </summary>
		~FailureResolution()
		{
			ReleaseUnmanagedResources(false);
		}

		private protected unsafe global::FailureResolution* getNativeObject()
		{
			global::FailureResolution* native_obj = m_pOwnedObject;
			global::FailureResolution* result;
			// The owned pointer wins whenever it is set; a cleared or never-set pointer sends the
			// lookup to the weak reference.
			if (native_obj != null)
			{
				result = native_obj;
			}
			else
			{
				result = m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::FailureResolution* getNativeObjectAsFailureResolution()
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
