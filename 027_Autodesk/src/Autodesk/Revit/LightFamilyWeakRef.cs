/*
 * Holds a weak pointer to a native LightFamily, resolves it on demand, and removes it from the
 * native weak-pointer list when disposed or finalized.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal unsafe class LightFamilyWeakRef : IDisposable
	{
		private NativeBlock0303* m_weakPtr;

		~LightFamilyWeakRef()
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
		
		internal LightFamily* getValidPtr()
		{
			// The weak pointer is checked first, then the LightFamily it resolves to, in that
			// order.
			Deps.validateManagedInstance(m_weakPtr);
			LightFamily* target = (LightFamily*)Deps._WeakPointerGetManagedInstance((ProxyLink*)m_weakPtr);
			Deps.validateNativeInstance(target);
			return target;
		}
		
		private void deleteWeakPointer()
		{
			try
			{
				NativeBlock0303* weakPtr = this.m_weakPtr;
				if (weakPtr != (NativeBlock0303*)0)
				{
					global::Lookup._WeakPointerListRemove(weakPtr, 1u);
				}
			}
			finally
			{
				// Cleared in finally, so the field is null even when the removal throws, and a
				// repeated call skips the removal.
				this.m_weakPtr = (NativeBlock0303*)0L;
			}
		}
	}
}
