/*
 * Used by InitialIntensity as its weak reference; removes its native weak-pointer registration on
 * Dispose or finalization.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal unsafe partial class WeakPointerHolder7 : IDisposable
	{
		private NativeBlock0262* m_weakPtr;

		~WeakPointerHolder7()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			// Both branches do the same work, because the weak pointer is the class's only field.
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
		
		private void deleteWeakPointer()
		{
			try
			{
				NativeBlock0262* weakPtr = this.m_weakPtr;
				if (weakPtr != (NativeBlock0262*)0)
				{
					global::Lookup._WeakPointerListRemove(weakPtr, 1u);
				}
			}
			finally
			{
				// Reset in finally, so a repeated Dispose finds null and skips the removal.
				this.m_weakPtr = (NativeBlock0262*)0L;
			}
		}
	}
}
