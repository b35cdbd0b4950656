/*
 * Holds a native weak pointer to link operations. Explicit dispose and finalization both end in
 * deleteWeakPointer, which passes a non-null pointer to Module1.ejgw and nulls the field in a
 * finally block, so it is released at most once.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class RevitLinkOperationsWeakRef : IDisposable
	{
		private unsafe NativeBlock0733* m_weakPtr;

		private void DeleteOnDispose()
		{
			deleteWeakPointer();
		}

		private void DeleteOnFinalize()
		{
			deleteWeakPointer();
		}

		~RevitLinkOperationsWeakRef()
		{
			deleteWeakPointer();
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0733* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					Module1.ejgw(weakPtr, 1u);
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
		/// The weak pointer is validated first, then resolved through Module1.evbq, and the target
		/// is validated before it is returned.
		/// </summary>
		internal unsafe global::RevitLinkOperations* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			global::RevitLinkOperations* validPtr = (global::RevitLinkOperations*)Module1.evbq((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)validPtr);
			return validPtr;
		}
	}
}
