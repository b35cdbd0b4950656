/*
 * Holds a native weak pointer to server extensions and resolves it when asked. getValidPtr
 * validates the weak pointer, resolves it through Module1.evbq, and validates the result before
 * returning it. Every teardown path ends in deleteWeakPointer, which hands a non-null pointer to
 * Module1.ejgv.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class ExternalResourceServerExtensionsWeakRef : IDisposable
	{
		private unsafe NativeStruct52* m_weakPtr;

		private void DeleteOnDispose()
		{
			deleteWeakPointer();
		}

		private void DeleteOnFinalize()
		{
			deleteWeakPointer();
		}

		~ExternalResourceServerExtensionsWeakRef()
		{
			deleteWeakPointer();
		}

		internal unsafe global::ExternalResourceServerExtensions* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			global::ExternalResourceServerExtensions* validPtr = (global::ExternalResourceServerExtensions*)Module1.evbq((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)validPtr);
			return validPtr;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeStruct52* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					Module1.ejgv(weakPtr, 1u);
				}
			}
			finally
			{
				// Runs even if the native call throws, so later calls find null and never repeat
				// the delete.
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
