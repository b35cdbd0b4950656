/*
 * Owns the weak-pointer block behind WorksharingUtils. getValidPtr resolves it to a checked
 * WorksharingUtils pointer, and deleteWeakPointer releases it through api.eupd with 1u. The field
 * is cleared in a finally, so it is null even if the call throws.
 */
#pragma warning disable 1591

namespace Autodesk.Revit
{
	internal class WorksharingUtilsHandle : global::System.IDisposable
	{
		private unsafe global::NativeBlock1154* m_weakPtr;

		/// <summary>
		/// Checks the stored block with api.validateManagedInstance, converts it through api.evbq
		/// as a ProxyLink*, and checks the result with api.validateNativeInstance. Only after both
		/// checks is the pointer returned.
		/// </summary>
		internal unsafe global::WorksharingUtils* getValidPtr()
		{
			api.validateManagedInstance(
				(void*)m_weakPtr);
			global::WorksharingUtils* ptr = (global::WorksharingUtils*)(api.evbq(
				(global::ProxyLink*)m_weakPtr));
			api.validateNativeInstance(
				(void*)ptr);
			return ptr;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				global::NativeBlock1154* ptr = m_weakPtr;
				if (ptr != null)
				{
					var a0 = (global::NativeBlock1154*)ptr;
					api.eupd(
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
