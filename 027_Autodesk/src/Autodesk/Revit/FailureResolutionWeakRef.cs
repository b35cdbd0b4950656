/*
 * Holds a native weak pointer, NativeStruct58, and destroys it when disposed or finalized.
 * deleteWeakPointer clears the field in finally, so a repeated call finds null and does nothing.
 * The same holds for a finalizer running after a failed destroy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal partial class FailureResolutionWeakRef : IDisposable
	{
		private unsafe NativeStruct58* m_weakPtr;

		~FailureResolutionWeakRef()
		{
			deleteWeakPointer();
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeStruct58* head = m_weakPtr;
				if (head != null)
				{
					Module1.DestroyNativeStruct58(head, 1U);
				}
			}
			finally
			{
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
	}
}
