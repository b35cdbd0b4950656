/*
 * Holds a weak link to a native ExternalDefinitonCreationOptions object. assign replaces any
 * previous link with a new 8-byte ProxyLink built by Module1.evbv, and getValidPtr validates the
 * link and the object it yields before returning that object. Both Dispose paths end in
 * deleteWeakPointer, which destroys the link and leaves the field null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class ExternalDefinitionHandle : IDisposable
	{
		private unsafe NativeStruct47* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeStruct47* ptr;
				if ((ptr = m_weakPtr) != null)
				{
					Module1.DestroyProxyLinkF(ptr, 1u);
				}
			}
			finally
			{
				// The field is nulled even when destroying the link throws, so later calls never
				// touch a stale link.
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

		internal unsafe ExternalDefinitionHandle()
		{
			m_weakPtr = null;
		}

		internal unsafe void assign(global::ExternalDefinitonCreationOptions* pObject)
		{
			deleteWeakPointer();
			NativeStruct47* ptr = (NativeStruct47*)Module1.@new(8uL);
			bool completed = false;
			NativeStruct47* link;
			try
			{
				ReferenceableClass* pObj;
				if (ptr != null)
				{
					// A null target still produces a link, built with a null object pointer.
					if (pObject != null)
					{
						pObj = Module1.evbu((ReferenceableClass*)pObject);
					}
					else
					{
						pObj = null;
					}
					Module1.evbv((ProxyLink*)ptr, pObj);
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
					Module1.delete(ptr);
				}
			}
			m_weakPtr = link;
		}

		internal unsafe global::ExternalDefinitonCreationOptions* getValidPtr()
		{
			Module1.validateManagedInstance(m_weakPtr);
			global::ExternalDefinitonCreationOptions* ptr = (global::ExternalDefinitonCreationOptions*)Module1.evbq((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance(ptr);
			return ptr;
		}
	}
}
