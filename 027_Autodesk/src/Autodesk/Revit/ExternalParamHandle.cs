/*
 * Weak link to a native ExternalParam, disposed the same way as ExternalDefinitionHandle but
 * through Module1.DestroyProxyLinkE. getValidPtr validates the link, reads the object through
 * Module1.evbq and validates that pointer too.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class ExternalParamHandle : IDisposable
	{
		private unsafe NativeStruct48* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeStruct48* ptr;
				if ((ptr = m_weakPtr) != null)
				{
					Module1.DestroyProxyLinkE(ptr, 1u);
				}
			}
			finally
			{
				// The field is cleared in finally, so a failed destroy still leaves no dangling
				// link.
				m_weakPtr = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}

		internal unsafe ExternalParam* getValidPtr()
		{
			Module1.validateManagedInstance(m_weakPtr);
			ExternalParam* ptr = (ExternalParam*)Module1.evbq((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance(ptr);
			return ptr;
		}
	}
}
