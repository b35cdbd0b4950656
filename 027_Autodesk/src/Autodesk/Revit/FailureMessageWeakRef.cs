/*
 * Tracks a FailureMessage through a native weak-pointer block. assign replaces any previous block
 * with one linked to a new target, and getValidPtr resolves and validates the current target.
 * Dispose and the finalizer free the block.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class FailureMessageWeakRef : IDisposable
	{
		private unsafe NativeStruct57* m_weakPtr;

		~FailureMessageWeakRef()
		{
			Dispose(false);
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeStruct57* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					Module1.ehmn(weakPtr, 1u);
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

		internal unsafe FailureMessageWeakRef()
		{
			m_weakPtr = null;
		}

		internal unsafe void assign(global::FailureMessage* pObject)
		{
			// Any existing block is freed first, so reassignment does not leak the old one.
			deleteWeakPointer();
			NativeStruct57* block = (NativeStruct57*)Module1.@new(8ul);
			bool constructed = false;
			NativeStruct57* weakPtr;
			try
			{
				// If Module1.@new returns null, no link is built and m_weakPtr ends up null.
				if (block != null)
				{
					ReferenceableClass* referenceable;
					// A null target still produces a block, linked to a null referenceable.
					if (pObject != null)
					{
						referenceable = Module1.evbu((ReferenceableClass*)pObject);
					}
					else
					{
						referenceable = null;
					}
					Module1.evbv((ProxyLink*)block, referenceable);
					weakPtr = block;
				}
				else
				{
					weakPtr = null;
				}
				constructed = true;
			}
			finally
			{
				// The constructed flag is still false only if an exception left the try block. In
				// that case the fresh block is freed before the exception propagates.
				if (!constructed)
				{
					Module1.delete((void*)block);
				}
			}
			m_weakPtr = weakPtr;
		}

		internal unsafe global::FailureMessage* getValidPtr()
		{
			// Validates the block, resolves it through Module1.evbq, and validates the result
			// before returning it.
			Module1.validateManagedInstance((void*)m_weakPtr);
			global::FailureMessage* result = (global::FailureMessage*)Module1.evbq((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)result);
			return result;
		}
	}
}
