/*
 * Keeps a weak pointer to a native LightType, resolves it for LightType.getNativeObject, and
 * removes it from the native weak-pointer list when disposed or finalized.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal unsafe class LightTypeWeakRef : IDisposable
	{
		private NativeBlock0344* m_weakPtr;

		~LightTypeWeakRef()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		internal LightType* getValidPtr()
		{
			Deps.validateManagedInstance(m_weakPtr);
			// The weak pointer is validated before it is resolved, and the resolved LightType is
			// validated before it is returned.
			LightType* target = (LightType*)Deps._WeakPointerGetManagedInstance((ProxyLink*)m_weakPtr);
			Deps.validateNativeInstance(target);
			return target;
		}
		
		private void deleteWeakPointer()
		{
			try
			{
				NativeBlock0344* weakPtr = this.m_weakPtr;
				if (weakPtr != (NativeBlock0344*)0)
				{
					global::Lookup._WeakPointerListRemove(weakPtr, 1u);
				}
			}
			finally
			{
				// Nulled in finally, so repeated calls never remove the same entry twice.
				this.m_weakPtr = (NativeBlock0344*)0L;
			}
		}
	}
}
