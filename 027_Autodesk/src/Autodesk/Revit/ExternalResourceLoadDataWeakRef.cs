/*
 * Holds a native weak pointer to a load data object and resolves it on demand. getValidPtr checks
 * the weak pointer with Module1.validateManagedInstance, resolves it through Module1.evbq and
 * checks the result with Module1.validateNativeInstance before returning it. Dispose and
 * finalization both go to deleteWeakPointer, which passes the pointer to Module1.ejgu and nulls
 * the field in a finally block, so repeated calls skip the native call.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class ExternalResourceLoadDataWeakRef : IDisposable
	{
		private unsafe NativeStruct51* m_weakPtr;

		private void DeleteOnDispose()
		{
			deleteWeakPointer();
		}

		private void DeleteOnFinalize()
		{
			deleteWeakPointer();
		}

		~ExternalResourceLoadDataWeakRef()
		{
			deleteWeakPointer();
		}

		internal unsafe global::ExternalResourceLoadData* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			global::ExternalResourceLoadData* validPtr = (global::ExternalResourceLoadData*)Module1.evbq((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)validPtr);
			return validPtr;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeStruct51* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					Module1.ejgu(weakPtr, 1u);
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
