using System;

namespace Autodesk.Revit.DB
{
	public partial class FailuresAccessor : IDisposable
	{
		/// <summary>
		/// Holds the native object when this wrapper does not own it; getNativeObject falls back to
		/// it only while m_pOwnedObject is null.
		/// </summary>
		private readonly FailuresAccessorHolder m_wpRefObject;
		private unsafe global::FailuresAccessor* m_pOwnedObject;

		/// <summary> Free any unmanaged resources associated with this object. </summary>
		~FailuresAccessor()
		{
			Dispose(false);
		}

		/// <summary>
		/// On explicit dispose the native object is torn down and deleted here; from the finalizer
		/// it is instead handed to the running application, and is dropped without release if no
		/// application is present.
		/// </summary>
		protected virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			global::FailuresAccessor* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
			{
				if (disposing)
				{
					Module1.fdhf(nativeObject);
					Module1.delete(nativeObject);
				}
				else if (Module1.evni() != null)
				{
					RevitApplication* application = Module1.evni();
					Module1.elqy(Module1.evrh(application), m_pOwnedObject);
				}
				// Cleared on every path so a second call does nothing.
				m_pOwnedObject = null;
			}
		}

		/// <summary> Release unmanaged memory associated with FailuresAccessor object. </summary>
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
					// object throws.
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				// The weak reference is left to its own finalizer on this path, since it may
				// already have been finalized.
				ReleaseUnmanagedResources(false);
			}
		}

		/// <summary>
		/// Returns the pointer value to the native object
		/// </summary>
		private protected unsafe global::FailuresAccessor* getNativeObject()
		{
			// An owned object takes priority over the weak reference.
			global::FailuresAccessor* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
				return nativeObject;
			return m_wpRefObject.getValidPtr();
		}

		internal unsafe global::FailuresAccessor* getNativeObjectAsFailuresAccessor()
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
