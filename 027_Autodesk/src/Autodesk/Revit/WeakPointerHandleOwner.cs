/*
 * Holds one native weak pointer. Every release path goes through deleteWeakPointer: Dispose with
 * either flag, the finalizer, OnDestroy and OnFinalize. It passes a non-null pointer to
 * Module1.emwh with 1u and then clears the field.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal partial class WeakPointerHandleOwner : IDisposable
	{
		private unsafe NativeBlock0293* m_weakPtr;

		~WeakPointerHandleOwner()
		{
			this.Dispose(false);
		}

		private void OnDestroy()
		{
			deleteWeakPointer();
		}

		private void OnFinalize()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// The finally block clears the field even if Module1.emwh throws, so the pointer is never
		/// passed twice.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0293* ptr = this.m_weakPtr;
				if (ptr != null)
				{
					NativeBlock0293* weakPtr = ptr;
					Module1.emwh(weakPtr, 1u);
				}
			}
			finally
			{
				this.m_weakPtr = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (!disposing)
			{
				this.deleteWeakPointer();
			}
			else
			{
				this.deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
