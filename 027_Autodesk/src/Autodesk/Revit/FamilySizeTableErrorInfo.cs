/*
 * Wraps a native FamilySizeTableErrorInfo for managed code in one of two ways: it owns the object
 * directly through m_pOwnedObject, or it reaches it through a FamilySizeTableErrorInfoWeakRef that
 * holds a separately allocated native weak pointer. getNativeObject returns the owned pointer when
 * it is set and otherwise resolves the weak reference, which checks the holder and then the target
 * before returning it. Dispose(true) releases the owned object first and then the weak reference,
 * while the finalizer path releases only the owned object.
 */
using System;

namespace Autodesk.Revit
{
	internal class FamilySizeTableErrorInfoWeakRef : IDisposable
	{
		private unsafe NativeErrorInfoPointer* m_weakPtr;

		internal unsafe FamilySizeTableErrorInfoWeakRef()
		{
			m_weakPtr = null;
		}

		~FamilySizeTableErrorInfoWeakRef()
		{
			Dispose(false);
		}

		/// <summary>
		/// Any previous weak pointer is dropped before an 8-byte one is allocated. If evbv throws,
		/// the finally block deletes the allocation, m_weakPtr stays null from deleteWeakPointer,
		/// and no half-built pointer is kept. A null pObject still builds a weak pointer, linked to
		/// null.
		/// </summary>
		internal unsafe void assign(FamilySizeTableErrorInfo* pObject)
		{
			deleteWeakPointer();
			NativeErrorInfoPointer* weakPtr = (NativeErrorInfoPointer*)Module1.@new(8ul);
			if (weakPtr != null)
			{
				bool constructed = false;
				try
				{
					ReferenceableClass* referenceable = pObject != null ? Module1.evbu((ReferenceableClass*)pObject) : null;
					Module1.evbv((ProxyLink*)weakPtr, referenceable);
					constructed = true;
				}
				finally
				{
					if (!constructed)
						Module1.delete(weakPtr);
				}
			}
			m_weakPtr = weakPtr;
		}

		/// <summary>
		/// The holder is passed to validateManagedInstance, and the object resolved through evbq is
		/// passed to validateNativeInstance, before that object is returned.
		/// </summary>
		internal unsafe FamilySizeTableErrorInfo* getValidPtr()
		{
			Module1.validateManagedInstance(m_weakPtr);
			FamilySizeTableErrorInfo* nativeObject = (FamilySizeTableErrorInfo*)Module1.evbq((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance(nativeObject);
			return nativeObject;
		}

		/// <summary>
		/// The finally block clears m_weakPtr even when elnh throws, so a later assign or Dispose
		/// never passes the same pointer to elnh twice.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				if (m_weakPtr != null)
					Module1.elnh(m_weakPtr, 1u);
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace Autodesk.Revit.DB
{
	public partial class FamilySizeTableErrorInfo : IDisposable
	{
		private readonly FamilySizeTableErrorInfoWeakRef m_wpRefObject;
		private unsafe global::FamilySizeTableErrorInfo* m_pOwnedObject;

		/// <summary> Free any unmanaged resources associated with this object. </summary>
		~FamilySizeTableErrorInfo()
		{
			Dispose(false);
		}

		/// <summary>
		/// With disposing true, the native object is released here. From the finalizer it is
		/// instead handed to elrw with the application object, but only when evni returns one, and
		/// otherwise it is just dropped. Clearing m_pOwnedObject makes later calls do nothing.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			global::FamilySizeTableErrorInfo* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				if (disposing)
				{
					Module1.fcsl(nativeObject);
					Module1.delete(nativeObject);
				}
				else if (Module1.evni() != null)
				{
					RevitApplication* application = Module1.evni();
					Module1.elrw(Module1.evrh(application), m_pOwnedObject);
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary> Release unmanaged memory associated with FamilySizeTableErrorInfo object. </summary>
		/// <param name="disposing">	true if releasing both managed and unmanaged memory, false if
		/// 							releasing ONLY unmanaged memory. </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					// Runs in finally so the weak reference is released even if freeing the owned
					// object throws. The finalizer path leaves it to the weak reference's own
					// finalizer.
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				ReleaseUnmanagedResources(false);
			}
		}

		/// <summary>
		/// Returns the pointer value to the native object
		/// </summary>
		private protected unsafe global::FamilySizeTableErrorInfo* getNativeObject()
		{
			global::FamilySizeTableErrorInfo* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
				return nativeObject;
			return m_wpRefObject.getValidPtr();
		}

		internal unsafe global::FamilySizeTableErrorInfo* getNativeObjectAsFamilySizeTableErrorInfo()
		{
			return getNativeObject();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
