/*
 * Keeps a weak link to a native PointCloudOverrides. assign builds a new 8-byte ProxyLink block
 * aimed at the object, and getValidPtr follows that link back after validating both ends. Any
 * earlier link is destroyed before a new one is made, and Dispose or the finalizer destroys the
 * current one.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class PointCloudOverridesWeakRef : IDisposable
	{
		private unsafe NativeBlock0523* m_weakPtr;

		internal unsafe PointCloudOverridesWeakRef()
		{
			m_weakPtr = null;
		}

		~PointCloudOverridesWeakRef()
		{
			deleteWeakPointer();
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeBlock0523* head = m_weakPtr;
				if (head != null)
				{
					Module1.DestroyNativeBlock0523(head, 1U);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		internal unsafe void assign(global::PointCloudOverrides* pObject)
		{
			deleteWeakPointer();
			// Eight bytes are allocated and then constructed in place as a ProxyLink; if
			// construction throws, the finally deletes the raw block.
			NativeBlock0523* block = (NativeBlock0523*)Module1.@new(8UL);
			NativeBlock0523* created;
			bool constructed = false;
			try
			{
				if (block != null)
				{
					ReferenceableClass* target;
					if (pObject != null)
					{
						target = Module1.AsReferenceableClass((ReferenceableClass*)pObject);
					}
					else
					{
						// A null object still gets a link, one whose target is null.
						target = null;
					}
					Module1.ConstructProxyLink((ProxyLink*)block, target);
					created = block;
				}
				else
				{
					created = null;
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					Module1.delete((void*)block);
				}
			}
			// Set only after construction completes; after a throw the field stays null from
			// deleteWeakPointer.
			m_weakPtr = created;
		}

		internal unsafe global::PointCloudOverrides* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			// m_weakPtr is passed to validateManagedInstance first, and the resulting target goes
			// to validateNativeInstance before it is returned.
			global::PointCloudOverrides* wp_p = (global::PointCloudOverrides*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)wp_p);
			return wp_p;
		}
	}
}
