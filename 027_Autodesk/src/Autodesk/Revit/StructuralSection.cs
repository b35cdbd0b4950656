using System;

namespace Autodesk.Revit
{
	internal partial class StructuralSectionWeakRef : IDisposable
	{
		private unsafe NativeStructuralSectionPointer* m_weakPtr;

		~StructuralSectionWeakRef()
		{
			Dispose(false);
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				if (m_weakPtr != null)
					Module1.elnj(m_weakPtr, 1u);
			}
			finally
			{
				// Cleared in finally so a throwing release is never repeated.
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

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
	public partial class StructuralSection : IDisposable
	{
		private readonly StructuralSectionWeakRef m_wpRefObject;
		private unsafe global::StructuralSection* m_pOwnedObject;

		/// <summary> Free any unmanaged resources associated with this object. </summary>
		~StructuralSection()
		{
			Dispose(false);
		}

		/// <summary> Release unmanaged memory associated with StructuralSection object. </summary>
		/// <param name="disposing">	true if releasing both managed and unmanaged memory, false if
		/// 							releasing ONLY unmanaged memory. </param>
		protected virtual void Dispose(bool disposing)
		{
			// Only explicit disposal reaches the weak reference; during finalization it may
			// already have been collected.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					// Always runs, even when releasing the owned object throws.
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
		private protected unsafe global::StructuralSection* getNativeObject()
		{
			// Falls back to the weak reference, which validates its target, when nothing is owned.
			global::StructuralSection* nativeObject = m_pOwnedObject;
			if (nativeObject != null)
				return nativeObject;
			return m_wpRefObject.getValidPtr();
		}

		internal unsafe global::StructuralSection* getNativeObjectAsStructuralSection()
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
