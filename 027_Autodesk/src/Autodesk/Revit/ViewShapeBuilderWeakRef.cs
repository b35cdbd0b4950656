/*
 * Tracks a ViewShapeBuilder through a native weak-pointer block. assign frees any old block and
 * builds a new one linked to the target, and getValidPtr resolves it with validation. Disposal and
 * finalization free the block.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class ViewShapeBuilderWeakRef : IDisposable
	{
		private unsafe NativeBlock1122* m_weakPtr;

		~ViewShapeBuilderWeakRef()
		{
			Dispose(false);
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock1122* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					Module1.ehmj(weakPtr, 1u);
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

		internal unsafe ViewShapeBuilderWeakRef()
		{
			m_weakPtr = null;
		}

		internal unsafe void assign(global::ViewShapeBuilder* pObject)
		{
			// The previous block is released before the new one is built, so at most one block is
			// held at a time.
			deleteWeakPointer();
			NativeBlock1122* block = (NativeBlock1122*)Module1.@new(8ul);
			bool constructed = false;
			NativeBlock1122* weakPtr;
			try
			{
				// When allocation yields null, the link step is skipped and m_weakPtr becomes
				// null.
				if (block != null)
				{
					ReferenceableClass* referenceable;
					// A null target is allowed; the block is then linked to a null referenceable.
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
				// If an exception escaped before constructed became true, the allocated block is
				// freed so it cannot leak.
				if (!constructed)
				{
					Module1.delete((void*)block);
				}
			}
			m_weakPtr = weakPtr;
		}

		internal unsafe global::ViewShapeBuilder* getValidPtr()
		{
			// Checks the block, resolves it through Module1.evbq, and checks the result before
			// returning it.
			Module1.validateManagedInstance((void*)m_weakPtr);
			global::ViewShapeBuilder* result = (global::ViewShapeBuilder*)Module1.evbq((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)result);
			return result;
		}
	}
}
