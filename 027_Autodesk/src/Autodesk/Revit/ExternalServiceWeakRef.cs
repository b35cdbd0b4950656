/*
 * Owns a native weak pointer to an external service and frees it at most once. Explicit dispose,
 * the finalizer and both branches of Dispose(bool) all call deleteWeakPointer, which hands a
 * non-null pointer to Module1.ejgx and then clears the field in a finally block, so a second call
 * finds null and does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal partial class ExternalServiceWeakRef : IDisposable
	{
		private unsafe NativeStruct53* m_weakPtr;

		private void DeleteOnDispose()
		{
			deleteWeakPointer();
		}

		private void DeleteOnFinalize()
		{
			deleteWeakPointer();
		}

		~ExternalServiceWeakRef()
		{
			deleteWeakPointer();
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeStruct53* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					Module1.ejgx(weakPtr, 1u);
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
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
