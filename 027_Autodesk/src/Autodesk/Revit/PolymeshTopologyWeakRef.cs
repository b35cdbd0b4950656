/*
 * Holds a native weak-pointer block for a PolymeshTopology. getValidPtr resolves it to the target,
 * and deleteWeakPointer frees it on Dispose or finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class PolymeshTopologyWeakRef : IDisposable
	{
		private unsafe NativeBlock0572* m_weakPtr;

		~PolymeshTopologyWeakRef()
		{
			Dispose(false);
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0572* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					// Frees the block through Module1.ehml with the flag 1u. The finally block
					// clears the field regardless of the outcome.
					Module1.ehml(weakPtr, 1u);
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

		internal unsafe global::PolymeshTopology* getValidPtr()
		{
			// The weak block and the resolved pointer are each validated, so the caller gets only
			// a pointer that passed both checks.
			Module1.validateManagedInstance((void*)m_weakPtr);
			global::PolymeshTopology* result = (global::PolymeshTopology*)Module1.evbq((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)result);
			return result;
		}
	}
}
