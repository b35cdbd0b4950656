/*
 * Keeps a weak pointer to a native LightGroupManager, resolves it on demand, and removes it from
 * the native weak-pointer list when disposed or finalized.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal unsafe class LightGroupManagerWeakRef : IDisposable
	{
		private NativeBlock0313* m_weakPtr;

		~LightGroupManagerWeakRef()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Both paths only unregister the weak pointer, since it is the class's only field.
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
		
		internal LightGroupManager* getValidPtr()
		{
			Deps.validateManagedInstance(m_weakPtr);
			// Resolved only after the weak pointer passes validation; the result is then validated
			// itself before it is returned.
			LightGroupManager* target = (LightGroupManager*)Deps._WeakPointerGetManagedInstance((ProxyLink*)m_weakPtr);
			Deps.validateNativeInstance(target);
			return target;
		}
		
		private void deleteWeakPointer()
		{
			try
			{
				NativeBlock0313* weakPtr = this.m_weakPtr;
				if (weakPtr != (NativeBlock0313*)0)
				{
					global::Lookup._WeakPointerListRemove(weakPtr, 1u);
				}
			}
			finally
			{
				// Reset in finally, so a second Dispose finds null and skips the removal even if
				// the first removal threw.
				this.m_weakPtr = (NativeBlock0313*)0L;
			}
		}
	}
}
