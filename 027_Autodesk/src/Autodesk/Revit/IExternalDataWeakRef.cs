/*
 * Holds a native weak pointer to an IExternalData object for its proxy. Explicit dispose and the
 * finalizer both reach deleteWeakPointer, which passes a non-null pointer to Module1.ejgy and
 * clears the field in a finally block, so the pointer is released at most once.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class IExternalDataWeakRef : IDisposable
	{
		private unsafe NativeBlock0082* m_weakPtr;

		private void DeleteOnDispose()
		{
			deleteWeakPointer();
		}

		private void DeleteOnFinalize()
		{
			deleteWeakPointer();
		}

		~IExternalDataWeakRef()
		{
			deleteWeakPointer();
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0082* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					Module1.ejgy(weakPtr, 1u);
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

		/// <summary>
		/// Both validation calls wrap the evbq lookup, so the result is returned only after the
		/// weak pointer and its target have both been checked.
		/// </summary>
		internal unsafe global::IExternalData* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			global::IExternalData* validPtr = (global::IExternalData*)Module1.evbq((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)validPtr);
			return validPtr;
		}
	}
}
