/*
 * Owns a weak link in m_weakPtr and destroys it through Module1.DestroyProxyLinkB on Dispose. The
 * field is cleared in finally even if the destroy call throws, so a second Dispose does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit
{
	internal class WeakPointerHolder8 : IDisposable
	{
		private unsafe NativeStruct08* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeStruct08* weakPtr = this.m_weakPtr;
				if (weakPtr != null)
				{
					Module1.DestroyProxyLinkB(weakPtr, 1U);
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
			this.deleteWeakPointer();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
