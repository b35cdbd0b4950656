/*
 * Holds a native weak pointer to an IExternalService object for its proxy. Every teardown path
 * calls deleteWeakPointer, which hands a non-null pointer to Module1.ejgz and clears the field in
 * a finally block, so a repeated dispose or a later finalizer does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class IExternalServiceWeakRef : IDisposable
	{
		private unsafe NativeBlock0103* m_weakPtr;

		private void DeleteOnDispose()
		{
			deleteWeakPointer();
		}

		private void DeleteOnFinalize()
		{
			deleteWeakPointer();
		}

		~IExternalServiceWeakRef()
		{
			deleteWeakPointer();
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0103* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					// Skipped once the field is null, which is what makes repeat disposal
					// harmless.
					Module1.ejgz(weakPtr, 1u);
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

		internal unsafe global::IExternalService* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			global::IExternalService* validPtr = (global::IExternalService*)Module1.evbq((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)validPtr);
			return validPtr;
		}
	}
}
