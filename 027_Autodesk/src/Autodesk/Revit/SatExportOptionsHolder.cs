/*
 * Holds a weak link to a native SATExportOptions object instead of owning the object. assign drops
 * any previous link, allocates an 8-byte link and binds it to the object through Module1.evbu and
 * Module1.evbv. getValidPtr checks the link, resolves it with Module1.evbq and checks the result
 * before returning it. Disposing destroys the link and nulls the field.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit
{
	internal class SatExportOptionsHolder : IDisposable
	{
		private unsafe NativeBlock078* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock078* weakPtr = this.m_weakPtr;
				if (weakPtr != null)
				{
					Module1.DestroyProxyLinkC(weakPtr, 1U);
				}
			}
			finally
			{
				// The field is cleared in finally, so the link is dropped even when destroying it
				// throws, and later calls skip the destroy.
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

		internal unsafe SatExportOptionsHolder()
		{
			this.m_weakPtr = null;
		}

		internal unsafe void assign(SATExportOptions* pObject)
		{
			this.deleteWeakPointer();
			NativeBlock078* ptr = (NativeBlock078*)Module1.@new(8UL);
			bool completed = false;
			NativeBlock078* link;
			try
			{
				if (ptr != null)
				{
					ReferenceableClass* referenceable;
					// A null target still gets a link allocated and bound, with null as its
					// target.
					if (pObject == null)
					{
						referenceable = null;
					}
					else
					{
						referenceable = Module1.evbu((ReferenceableClass*)pObject);
					}
					Module1.evbv((ProxyLink*)ptr, referenceable);
					link = ptr;
					completed = true;
				}
				else
				{
					link = null;
					completed = true;
				}
			}
			finally
			{
				if (!completed)
				{
					Module1.delete((void*)ptr);
				}
			}
			this.m_weakPtr = link;
		}

		internal unsafe SATExportOptions* getValidPtr()
		{
			Module1.validateManagedInstance((void*)this.m_weakPtr);
			SATExportOptions* result = (SATExportOptions*)Module1.evbq((ProxyLink*)this.m_weakPtr);
			Module1.validateNativeInstance((void*)result);
			return result;
		}
	}
}
