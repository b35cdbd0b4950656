/*
 * Holds a native weak-pointer block for a DirectShapeLibrary. getValidPtr resolves the block to
 * the target through Module1.evbq, with validation both before and after. Dispose and the
 * finalizer both free the block through deleteWeakPointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class DirectShapeLibraryWeakRef : IDisposable
	{
		private unsafe NativeStruct24* m_weakPtr;

		~DirectShapeLibraryWeakRef()
		{
			Dispose(false);
		}

		internal unsafe global::DirectShapeLibrary* getValidPtr()
		{
			// The block is checked before it is resolved, and the resolved pointer is checked
			// before it is returned to the caller.
			Module1.validateManagedInstance((void*)m_weakPtr);
			global::DirectShapeLibrary* result = (global::DirectShapeLibrary*)Module1.evbq((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)result);
			return result;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeStruct24* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					// The block is handed to Module1.ehmk with the flag 1u. The finally block then
					// clears the field even if that call throws.
					Module1.ehmk(weakPtr, 1u);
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
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
