using System;

namespace Autodesk.Revit
{
	internal partial class FamilySizeTableManagerWeakRef : IDisposable
	{
		private unsafe NativeSizeTableManagerPointer* m_weakPtr;

		~FamilySizeTableManagerWeakRef()
		{
			Dispose(false);
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				// The second argument is passed as 1 to the native release call.
				if (m_weakPtr != null)
					Module1.elni(m_weakPtr, 1u);
			}
			finally
			{
				// Cleared in finally so the pointer is never released twice, even when release
				// throws.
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
	public partial class FamilySizeTableManager : IDisposable
	{
		private readonly FamilySizeTableManagerWeakRef m_wpRefObject;
		private unsafe global::FamilySizeTableManager* m_pOwnedObject;

		/// <summary> Free any unmanaged resources associated with this object. </summary>
		~FamilySizeTableManager()
		{
			Dispose(false);
		}

		/// <summary>
		/// Direct release when disposing; from the finalizer the object is handed to the running
		/// application, or abandoned if there is none.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			global::FamilySizeTableManager* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				if (disposing)
				{
					Module1.fdeg(nativeObject);
					Module1.fcsk(nativeObject);
				}
				else if (Module1.evni() != null)
				{
					RevitApplication* application = Module1.evni();
					Module1.elsb(Module1.evrh(application), m_pOwnedObject);
				}
				// Cleared so Dispose followed by finalization releases only once.
				m_pOwnedObject = null;
			}
		}

		/// <summary> Release unmanaged memory associated with FamilySizeTableManager object. </summary>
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
					// Placed in finally so the weak reference is freed even if releasing the owned
					// object throws.
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				// The weak reference is not touched from the finalizer; it has a finalizer of its
				// own.
				ReleaseUnmanagedResources(false);
			}
		}

		/// <summary>
		/// Returns the pointer value to the native object
		/// </summary>
		private protected unsafe global::FamilySizeTableManager* getNativeObject()
		{
			// An owned object takes priority; otherwise the weak reference validates its target
			// and throws if it is gone.
			global::FamilySizeTableManager* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
				return nativeObject;
			return m_wpRefObject.getValidPtr();
		}

		internal unsafe global::FamilySizeTableManager* getNativeObjectAsFamilySizeTableManager()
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
