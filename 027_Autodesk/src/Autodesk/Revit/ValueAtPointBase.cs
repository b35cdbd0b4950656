using System;

namespace Autodesk.Revit
{
	internal partial class ValueAtPointBaseWeakRef : IDisposable
	{
		private unsafe NativeValueAtPointBasePointer* m_weakPtr;

		~ValueAtPointBaseWeakRef()
		{
			Dispose(false);
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				// The native release call receives 1 as its second argument.
				if (m_weakPtr != null)
					Module1.elnl(m_weakPtr, 1u);
			}
			finally
			{
				// Cleared in finally so a throwing release is not attempted again.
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
	public partial class ValueAtPointBase : IDisposable
	{
		private readonly ValueAtPointBaseWeakRef m_wpRefObject;
		private unsafe global::ValueAtPointBase* m_pOwnedObject;

		/// <summary> Free any unmanaged resources associated with this object. </summary>
		~ValueAtPointBase()
		{
			Dispose(false);
		}

		/// <summary> Release unmanaged memory associated with ValueAtPointBase object. </summary>
		/// <param name="disposing">	true if releasing both managed and unmanaged memory, false if
		/// 							releasing ONLY unmanaged memory. </param>
		protected virtual void Dispose(bool disposing)
		{
			// Owned object first, then the weak reference in finally; the finalizer path leaves
			// the weak reference to its own finalizer.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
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
		private protected unsafe global::ValueAtPointBase* getNativeObject()
		{
			// Owned objects come first; otherwise the weak reference validates its target and
			// throws if it is no longer valid.
			global::ValueAtPointBase* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
				return nativeObject;
			return m_wpRefObject.getValidPtr();
		}

		internal unsafe global::ValueAtPointBase* getNativeObjectAsValueAtPointBase()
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
