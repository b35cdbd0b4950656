/*
 * Owns a native weak-pointer block and releases it at most once. deleteWeakPointer passes a
 * non-null m_weakPtr to api.euct with 1u, then clears the field in a finally. The field is
 * therefore null even if that call throws, and a repeated Dispose makes no call. Both Dispose
 * branches behave identically.
 */
#pragma warning disable 1591

namespace Autodesk.Revit
{
	internal partial class WeakPointerHandle5 : global::System.IDisposable
	{
		private unsafe global::NativeBlock1103* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				global::NativeBlock1103* ptr = m_weakPtr;
				if (ptr != null)
				{
					var a0 = (global::NativeBlock1103*)ptr;
					api.euct(
						a0,
						1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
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
			global::System.GC.SuppressFinalize(this);
		}
	}
}
